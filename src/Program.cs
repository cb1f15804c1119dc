using System;
using System.Windows.Forms;

namespace VDJ_PCOptimizer
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
