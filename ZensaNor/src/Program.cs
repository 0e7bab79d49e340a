/*
 * Entry point that chooses the UI culture, logs unhandled exceptions to the console and runs the
 * main window.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace ZensaNor
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(Program.MyHandler);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// With no arguments, Japanese and Chinese UI cultures are kept and any other falls
			// back to English; otherwise args[0] names the culture, and an unknown name throws
			// CultureNotFoundException.
			if (args.Length == 0)
			{
				string twoLetterISOLanguageName = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
				if (!(twoLetterISOLanguageName == "ja") && !(twoLetterISOLanguageName == "zh"))
				{
					Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
				}
			}
			else
			{
				Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(args[0]);
			}
			Application.Run(new FrmMainWindow(args));
		}

		private static void MyHandler(object sender, UnhandledExceptionEventArgs args)
		{
			Exception ex = (Exception)args.ExceptionObject;
			// This handler only logs and does not stop the runtime from terminating.
			Console.WriteLine("MyHandler caught : " + ex.Message);
			Console.WriteLine("Runtime terminating: {0}", args.IsTerminating);
		}
	}
}
