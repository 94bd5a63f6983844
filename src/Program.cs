using System;
using System.Windows.Forms;

namespace Picolor
{
	static class Program
	{
		// Entry Point
		[STAThread]
		static void Main()
		{
			// Open Form_Main
			Application.Run(new Form_Main());
		}
	}
}
