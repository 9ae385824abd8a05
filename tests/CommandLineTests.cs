/*
 * Runs the built assembly under mono as a separate process, passing a ROM path, a hex offset and
 * an output file, and checks the exit code, the written bytes and what it prints.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace PaneponGUI.Tests
{
	public class CommandLineTests
	{
		static int Run(string args, out string output)
		{
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + typeof(ROMHandler).Assembly.Location + "\" " + args);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			using (Process p = Process.Start(psi))
			{
				// Standard output is read to the end before waiting, so a full pipe cannot stall
				// the child process.
				output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return p.ExitCode;
			}
		}

		[Fact]
		public void DecompressesToFile()
		{
			string rom = TestROM.Write();
			string outFile = Path.GetTempFileName();
			string output;
			Assert.Equal(0, Run(rom + " 0x10 " + outFile, out output));
			Assert.Equal(TestROM.Expected(), File.ReadAllBytes(outFile));
			Assert.StartsWith("Compressed data from 0x10 to 0x1F (0x30 bytes decompressed)", output);
		}

		[Fact]
		public void BadOffsetIsReported()
		{
			string output;
			Assert.Equal(255, Run(TestROM.Write() + " 0xZZ " + Path.GetTempFileName(), out output));
			Assert.StartsWith("Error: Invalid format in arguments.", output);
		}
	}
}
