using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>Runs the player (Game.dll, built beside the tests) on a script and reads what it printed.</summary>
static class Player
{
	public static string[] Run(string script)
	{
		string game = Path.Combine(Path.GetDirectoryName(typeof(Player).Assembly.Location), "Game.dll");
		ProcessStartInfo start = new ProcessStartInfo("dotnet", $"\"{game}\"") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
		using Process process = Process.Start(start);
		process.StandardInput.Write(script);
		process.StandardInput.Close();
		string output = process.StandardOutput.ReadToEnd();
		process.WaitForExit();
		return output.Split('\n').Select(line => line.TrimEnd('\r')).Where(line => line.Length > 0).ToArray();
	}

	/// <summary>The lines that `show NAME` printed, in order.</summary>
	public static string[] Shown(string[] output, string name)
	{
		return output.Where(line => line.StartsWith(name + ": ")).ToArray();
	}

	/// <summary>A level played to its end: no script error, no refused drag or click, and these last lines.</summary>
	public static void EndsWith(string[] output, params string[] last)
	{
		Assert.DoesNotContain(output, line => line.Contains("(in ") || line.Contains("takes no mouse") || line.EndsWith(" is off") || line.StartsWith("error"));
		Assert.Equal(last, output.Skip(output.Length - last.Length));
	}
}
