/*
 * Runs as a command-line extractor when given an input ROM path, a hex pointer and an output path;
 * otherwise it opens the MainForm window. The extractor decompresses data at the pointer through
 * ROMHandler, writes it to the output file, prints the source range and size, and exits with 0, or
 * -1 on any error.
 */
using System;
using System.Windows.Forms;
namespace PaneponGUI
{
	internal static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			string[] args = Environment.GetCommandLineArgs();
			// Index 0 holds the executable path, so 4 means three user arguments.
			if (args.Length == 4)
			{
				try
				{
					string inFilePath = args[1];
					// Drops a two-character prefix, so "0x1A2B" parses as 0x1A2B; a shorter string
					// throws, and the general handler below reports it.
					int pointer = Int32.Parse(args[2].Substring(2), System.Globalization.NumberStyles.HexNumber);
					string outFilePath = args[3];

					ROMHandler rom = new ROMHandler(inFilePath);
					byte[] decompressed = rom.Decompress(pointer);
					// This exit comes before the output file is opened, so no file is created.
					if (decompressed == null)
					{
						Console.WriteLine("Error: No compressed data at 0x{0:X}.\n", pointer);
						Environment.Exit(-1);
					}
					System.IO.BinaryWriter file = new System.IO.BinaryWriter(System.IO.File.Open(outFilePath, System.IO.FileMode.Create));
					file.Write(decompressed);
					Console.WriteLine("Compressed data from 0x{0:X} to 0x{1:X} (0x{2:X} bytes decompressed)\n", rom.LastDecompressedStart, rom.LastDecompressedEnd, file.BaseStream.Length);
					file.Close();
					Environment.Exit(0);
				}
				catch (FormatException)
				{
					Console.WriteLine("Error: Invalid format in arguments.\n");
					Environment.Exit(-1);
				}
				catch (Exception e)
				{
					Console.WriteLine("Error: Unhandled exception {0}:\n- {1}\n", e.GetType(), e.Message);
					Environment.Exit(-1);
				}
			}
			else if (args.Length > 1)
			{
				Console.WriteLine("Error: Invalid number of arguments.\n");
				Environment.Exit(-1);
			}
			// Reached only when no user arguments were given.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
