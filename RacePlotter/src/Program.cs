/*
 * Starts the Windows Forms application with RacePlotterForm as its main window.
 */
using System;
using System.Windows.Forms;

namespace RacePlotter {
  static class Program {
    [STAThread]
    static void Main() {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new RacePlotterForm());
    }
  }
}
