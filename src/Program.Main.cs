/*
 * Reads the program's command-line settings. Main builds a Mono.Options OptionSet whose handlers
 * store each parsed value in a static member of Program, then parses the arguments. Every option
 * except chr is stored as a raw string, so format or range checks can only happen where those
 * members are read. A parse error prints the message and a hint, then returns; the help flag
 * prints the option list. A static ReaderWriterLock is also declared here, so every thread that
 * uses Program shares one instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Mono.Options;
using Accord;
using Accord.Math;
using Accord.Math.Optimization;
using Accord.Statistics;
using Accord.Statistics.Distributions.Univariate;
using Accord.Statistics.Distributions.Fitting;
using Accord.Statistics.Distributions.Multivariate;
using Accord.Statistics.Distributions.DensityKernels;
using Accord.Statistics.Filters;
using Accord.Statistics.Running;
using Accord.Statistics.Testing;
using Accord.Math.Differentiation;
using Accord.Statistics.Analysis;
using Accord.Statistics.Kernels;
using System.Data.SqlClient;
using Random = System.Random;
using RareResult = System.Tuple<double,string,string,System.Collections.Generic.SortedDictionary<string,System.Collections.Generic.List<string>>,double,double,double,System.Tuple<double,double,double,bool,System.Collections.Generic.List<string>,System.Collections.Generic.List<string>,int,System.Tuple<double>>>;
using ProbabilityResult = System.Collections.Generic.Dictionary<string,System.Tuple<double,System.Collections.Generic.Dictionary<int,System.Tuple<double,double>>,double>>;

namespace rareSurvival{
	partial class Program
	{
		/// <summary>
		/// Only the h|help handler sets this, and it does so during Parse. It is therefore read
		/// only after Parse returns.
		/// </summary>
		public static bool show_help = false;
		/// <summary>
		/// Writes each option's prototype and description to standard output, in the order the
		/// options were added to the set.
		/// </summary>
		static void ShowHelp (OptionSet p)
		{
			p.WriteOptionDescriptions (Console.Out);
		}
		static void Main (string[] args)
		{
			// One option per user setting, named as its field and described by its comment
			var p = new OptionSet () {
				{ "cores=", "Number of Cores to multi-thread operations", v => cores = v },
				{ "file=", "Number or Name of the column that contains Survival Times in the input file", v => @file = v },
				{ "file2=", "File name of the vcf file/dosage file", v => file2 = v },
				{ "file3=", "File name of the phenotype file", v => file3 = v },
				{ "Stime=", "Column name of the Survival times within the input file", v => Stime = v },
				{ "cens=", "Column name of the Censor variable within the input file", v => cens = v },
				{ "int1=", "Column Name if an interaction term is to be added into the final model", v => int1 = v },
				{ "covariates=", "Names of the covariate columns to be used from the input file", v => covariates = v },
				{ "print=", "Designates if the user wants the program to print out a summary text file with all testing results", v => print = v },
				{ "SaveFile=", "File name of the Genotype dosage file/vcf file", v => SaveFile = v },
				{ "method=", "Designates the indexing method that will be used when looking for SNPs in the file (valid options: 1. Rangeindex, 2. Setindex, 3. Indexing)", v => method = v },
				{ "num=", "Designates the first line the program will start searching for SNPs in the dosage/vcf file (1 is added to the value later)", v => num = v },
				{ "num2=", "Designates the last line of the vcf file/dosage file that will be analyzed", v => num2 = v },
				{ "maf=", "Designates the maximum MAF value that the SNP can have", v => maf = v },
				{ "rare=", "Sets the threshold for when the program will no longer analyze SNPs that fall below the chosen MAF value (e.g. if rare = 10 and after 10 SNPs have been analyzed that fall below the chosen MAF threshold then the program will end)", v => rare = v },
				{ "inf=", "Sets the info score threshold for SNPs that will be analyzed", v => inf = v },
				{ "chr=", "The chromosome number of the input file for single SNP analyses (it will be in the Accord.Statistics.Survival results file)", (int v) => chr = v },
				{ "h|help", "show this message and exit", v => show_help = v != null },
			};
			// Parse calls each matching handler as it reaches that option. Settings that appear
			// before a bad option may already be stored when the exception is thrown.
			try {
				p.Parse (args);
			}
			catch (OptionException e) {
				// This is reached for a malformed option, for a missing value on a name ending in
				// '=', or for a chr value that does not convert to int. Help is not shown in this
				// case.
				Console.WriteLine (e.Message);
				Console.WriteLine ("Try `--help' for more information.");
				return;
			}
			// Main has no further steps after this check, whether or not help was printed.
			if (show_help)
				ShowHelp (p);
		}
		/// <summary>
		/// Allows many concurrent readers or a single writer at a time.
		/// </summary>
		public static System.Threading.ReaderWriterLock rwl = new System.Threading.ReaderWriterLock();
	}
}
