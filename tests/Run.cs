using System;

namespace FavWonder.Tests
{
	/// <summary>
	/// Runs this assembly's tests through NUnit's console runner in this process, so that
	/// Settings writes beside this executable, in the build's output.
	/// </summary>
	class Run
	{
		[STAThread]
		static int Main()
		{
			return NUnit.ConsoleRunner.Runner.Main(new string[] {
				typeof(Run).Assembly.Location, "-nologo", "-noresult", "-domain=None", "-nothread" });
		}
	}
}
