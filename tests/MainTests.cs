/*
 * Runs the program's entry point with console output captured, checking that help names every
 * option, that options fill Program's static fields, and that bad or missing values print an error
 * pointing to help.
 */
using System;
using System.IO;
using rareSurvival;
using Xunit;

public class MainTests
{
	// Runs the program's entry point and returns what it printed
	static string Run (params string[] args)
	{
		var output = new StringWriter ();
		var old = Console.Out;
		Console.SetOut (output);
		try {
			// Main is static, so the target is null, and the array is wrapped so it arrives as one
			// argument.
			typeof (Program).Assembly.EntryPoint.Invoke (null, new object[] { args });
		}
		finally {
			// Restoring in finally keeps an exception from leaving later tests writing to the
			// captured writer.
			Console.SetOut (old);
		}
		return output.ToString ();
	}

	[Fact]
	public void HelpListsEveryOption ()
	{
		var help = Run ("--help");
		foreach (var name in new[] { "cores", "file", "file2", "file3", "Stime", "cens", "int1", "covariates", "print", "SaveFile", "method", "num", "num2", "maf", "rare", "inf", "chr" })
			Assert.Contains ("--" + name + "=VALUE", help);
		Assert.Contains ("--help", help);
	}

	[Fact]
	public void OptionsSetSettingsAndBadValuesAreReported ()
	{
		// Static fields keep their values between runs, so the flag is cleared first.
		Program.show_help = false;
		var output = Run ("--file3=pheno.txt", "--Stime", "time", "--maf=0.05", "--chr=7", "--cens=status");
		Assert.Equal ("", output);
		Assert.Equal ("pheno.txt", Program.file3);
		Assert.Equal ("time", Program.Stime);
		Assert.Equal ("0.05", Program.maf);
		Assert.Equal (7, Program.chr);
		Assert.Equal ("status", Program.cens);

		output = Run ("--chr=x");
		Assert.Contains ("--chr", output);
		Assert.Contains ("Try `--help'", output);
		// The rejected value leaves chr at 7 from the earlier run.
		Assert.Equal (7, Program.chr);

		output = Run ("--file3");
		Assert.Contains ("Missing required value for option '--file3'", output);
		Assert.Contains ("Try `--help'", output);
	}
}
