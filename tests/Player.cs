using System.Diagnostics;
using System.IO;

/// <summary>Runs the player (Game.dll, built beside the tests) on a script and returns what it printed.</summary>
static class Player
{
	public static string Run(string script)
	{
		string game = Path.Combine(Path.GetDirectoryName(typeof(Player).Assembly.Location), "Game.dll");
		ProcessStartInfo start = new ProcessStartInfo("dotnet", $"\"{game}\"") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
		using Process process = Process.Start(start);
		process.StandardInput.Write(script);
		process.StandardInput.Close();
		string output = process.StandardOutput.ReadToEnd();
		process.WaitForExit();
		return output;
	}
}
