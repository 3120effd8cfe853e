using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using NDesk.Options;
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
using RareResult = System.Tuple<double,string,string,System.Collections.Generic.SortedDictionary<string,System.Collections.Generic.List<string>>,double,double,double,double,double,double,bool,System.Collections.Generic.List<string>,System.Collections.Generic.List<string>,int,double>;
using ProbabilitiyResult = System.Collections.Generic.Dictionary<string,System.Tuple<double,System.Collections.Generic.Dictionary<int,System.Tuple<double,double>>,double>>;

namespace rareSurvival{
	partial class Program
	{
		/// <summary>
		/// Public and static so option handlers can set it while parsing.
		/// </summary>
		public static bool show_help = false;
		static void ShowHelp (OptionSet p)
		{
			// Writes one line per registered option to standard output, so options must be added
			// to the set before this is called.
			p.WriteOptionDescriptions (Console.Out);
		}
		/// <summary>
		/// ReaderWriterLock lets many readers in at once but only one writer; it is not recursive
		/// across read-to-write, so upgrading needs UpgradeToWriterLock, not a nested
		/// AcquireWriterLock.
		/// </summary>
		public static System.Threading.ReaderWriterLock rwl = new System.Threading.ReaderWriterLock();
	}
}
