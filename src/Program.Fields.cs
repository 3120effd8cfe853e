using System;
using System.Collections.Generic;
using System.Linq;
using Accord.Statistics.Analysis;
using System.Threading;
using System.IO;
using System.Data;
using Mono.Options;
using System.IO.Compression;
using Accord.Statistics.Testing;
//RareSurvival-1.1.0

namespace rareSurvival {
	partial class Program {
		/// <summary>
		/// Every field marked ThreadStatic below gets a separate copy on each thread. Work done on
		/// one thread is never seen by another, so each worker thread must fill these fields itself
		/// before using them.
		/// </summary>
		[ThreadStatic]
		private static ProportionalHazardsAnalysis pha; //Useable ProportionalHazardsAnalysis object for Survival Analysis
		/// <summary>
		/// Because this index is per thread, two threads can step through different columns at the
		/// same time without overwriting each other's position.
		/// </summary>
		[ThreadStatic]
		private static int number; //Number of column (SNP) in input file to run the Survival Analysis on (number does not include all columns before the column of interest)
		/// <summary>
		/// This is kept apart from number, so the column used for allele frequency can differ from
		/// the column used for the survival fit on the same thread.
		/// </summary>
		[ThreadStatic]
		private static int number2; //Number of column (SNP) in input file to get the Allele Frequency for (number does not include all columns before the column of interest)
		/// <summary>
		/// Without an initializer, this starts as null on every thread. It has to be built on a
		/// thread before any row is read from it there.
		/// </summary>
		[ThreadStatic]
		private static DataTable dos; //Genotype matrix for SNPs only with person's ID in the first column
		/// <summary>
		/// Like the other ThreadStatic tables, this is null on a new thread until that thread
		/// assigns it. Phenotype data loaded on one thread does not carry over to another.
		/// </summary>
		[ThreadStatic]
		private static DataTable dt; //Phenotype data file
		/// <summary>
		/// This is the table the survival model reads on the current thread. It is null on any
		/// thread that has not built its own copy.
		/// </summary>
		[ThreadStatic]
		private static DataTable table; //Input file with survival time, censor, int1 column, and covariates
		/// <summary>
		/// The first column is described as the person's ID. Code that treats columns as SNPs would
		/// skip it, so the SNP count is one less than the column count.
		/// </summary>
		[ThreadStatic]
		private static DataTable independent; //Genotype matrix with person's ID in the first column
		/// <summary>
		/// A single row holder per thread. Reusing it across both matrices means its contents are
		/// only meaningful right after the last assignment.
		/// </summary>
		[ThreadStatic]
		private static DataRow dr; //DataRow object for dosage matrix and phenotype matrix rows
		/// <summary>
		/// This holds the SNP list as first read, so later changes to splitFileContents3 can be
		/// compared against it.
		/// </summary>
		[ThreadStatic]
		private static string[] newnames; //Stores the original list of SNPs from the input file
		/// <summary>
		/// A jagged array, so each row can have its own length. Code indexing it should not assume
		/// every row has the same number of fields.
		/// </summary>
		[ThreadStatic]
		private static string[][] splitFileContents2; //Stores the snp data as a 2D string array
		/// <summary>
		/// Depending on whether SNPs were added, this holds either the same list as newnames or an
		/// extended one. Readers should not assume it has the same length as newnames.
		/// </summary>
		[ThreadStatic]
		private static string[][] splitFileContents3; //Stores either the original or updated list of SNPs as a 2D string array, depending on if new SNPs were added to be analyzed
		/// <summary>
		/// Entries are expected to line up by position with censor and with the rows of the
		/// genotype data. Reordering one of these arrays without the others would pair survival
		/// times with the wrong subjects.
		/// </summary>
		[ThreadStatic]
		private static double[] time; //Double array of survival times from phenotype file
		/// <summary>
		/// This must be the same length and order as time.
		/// </summary>
		[ThreadStatic]
		private static int[] censor; //Integer array of censor variable from phenotype file
		/// <summary>
		/// It is filled from either of two sources. Callers therefore cannot rely on one fixed
		/// layout unless they know which input path filled it on this thread.
		/// </summary>
		[ThreadStatic]
		private static double[][] inputer; //Double jagged array that is used to calculate allele frequency and INFO score of SNPs. It is either from the vcf file or is construsted from the dosage file and phenotype file
		/// <summary>
		/// These names are expected to stay in step with names2 by position.
		/// </summary>
		[ThreadStatic]
		private static List<string> names; //Stores final SNP names
		/// <summary>
		/// Each entry matches the entry at the same position in names.
		/// </summary>
		[ThreadStatic]
		private static List<string> names2; //Stores original indexes from loci of each SNP analyzed
		[ThreadStatic]
		private static DataColumn intColumn; //DataColumn object for genotype matrix
		/// <summary>
		/// This is overwritten for each SNP on the thread, so it only holds the value of the most
		/// recent column processed.
		/// </summary>
		[ThreadStatic]
		private static double allele; //Variable to store the allele frequency from each SNP (column)
		/// <summary>
		/// Like allele, this holds only the most recent column's value on this thread.
		/// </summary>
		[ThreadStatic]
		private static double infoscore; //Variable to store the info score from each SNP (column)
		[ThreadStatic]
		private static string[] split; //Splits every value of the inputer array using a delimiter
		[ThreadStatic]
		private static string[] split2; //Splits every value of the inputer array using a delimiter
		[ThreadStatic]
		private static string[] values; //Strores the values of the inputer array after being split
		/// <summary>
		/// NN, PP, FF and FPsub are null on a new thread until assigned. They need clearing between
		/// SNPs if they are reused, so that counts do not carry over.
		/// </summary>
		[ThreadStatic]
		private static List<double> NN; //Stores every genotype 0 value for the SNP that is being analyzed
		[ThreadStatic]
		private static List<double> PP; //Stores every genotype 1 value for the SNP that is being analyzed
		[ThreadStatic]
		private static List<double> FF; //Stores every genotype 2 value for the SNP that is being analyzed
		[ThreadStatic]
		private static List<double> FPsub; //Stores every genotype value >1 and <2 for the SNP that is being analyzed
		/// <summary>
		/// This is a per-thread list. It starts as null on each thread until one is created there.
		/// </summary>
		[ThreadStatic]
		private static List<double> gsum2; //Adds up genotype variables to create the SumMaf variable. Used in determining if the SNP is rare
		/// <summary>
		/// The text is matched by method name. The numbered list above shows which names the value
		/// can select.
		/// </summary>
		[ThreadStatic]
		private static string lrt; //Signifies that the collapsing method chosen shoud be used: 1. burden, 2. kbac, 3. lea, 4. cmc, 5. ssu, 6. skatsmall, 7. skatsymm, 8. skat, 9. ssw,10. score, 11. score1, 12. score2, 13. score3, 14. score4, 15. exact, 16. anova, 17. cmaf, 18. all
		/// <summary>
		/// This holds the pieces of lrt after it is split. Its contents depend on the delimiter
		/// used at the split site.
		/// </summary>
		[ThreadStatic]
		private static string[] a; //Used to parse the lrt string
		/// <summary>
		/// This is a per-thread count, so a total across all threads has to be combined separately.
		/// </summary>
		[ThreadStatic]
		private static int valid; //Keeps track of number of SNPs being analyzed
		[ThreadStatic]
		private static int itercount; //Counts the number of iterations a method has gone through
		/// <summary>
		/// N, P, F and FP are stored as doubles even though they hold counts. That lets them enter
		/// frequency arithmetic without casts.
		/// </summary>
		[ThreadStatic]
		private static double N; //Number of subjects that have a genotype value of 0
		[ThreadStatic]
		private static double P; //Number of subjects that have a genotype value of 1
		[ThreadStatic]
		private static double F; //Number of subjects that have a genotype value of 2
		[ThreadStatic]
		private static double FP; //Number of subjects that have a genotype value >1 and <2
		/// <summary>
		/// When there are no covariates, b0 holds the SNP beta instead of a covariate beta. Readers
		/// of b0 must know which model was fitted.
		/// </summary>
		[ThreadStatic]
		private static double b0; //Beta value for the first covariate. If no covariates were entered then this represents the beta for the SNP
		[ThreadStatic]
		private static double b1; //Beta value for the second covariate
		[ThreadStatic]
		private static double b2; //Beta value for the third covariate
		[ThreadStatic]
		private static double b3; //Beta value for the fourth covariate
		[ThreadStatic]
		private static double b4; //Beta value for the fifth covariate
		[ThreadStatic]
		private static double b5; //Beta value for the sixth covariate
		[ThreadStatic]
		private static double b6; //Beta value for the seventh covariate
		[ThreadStatic]
		private static double b7; //Beta value for the eighth covariate
		[ThreadStatic]
		private static double b8; //Beta value for the ninth covariate
		[ThreadStatic]
		private static double b9; //Beta value for the tenth covariate
		[ThreadStatic]
		private static double b10; //Beta value for the eleventh covariate
		/// <summary>
		/// This is the coefficient for the collapsed set, kept apart from the covariate betas b0
		/// through b10.
		/// </summary>
		[ThreadStatic]
		private static double b11; //Beta value for the collapsed SNPs
		/// <summary>
		/// This is the shared denominator term for the individual beta updates. If it were zero,
		/// any division by it would give infinity or NaN rather than throw.
		/// </summary>
		[ThreadStatic]
		private static double sig; //Value used in the denominator of the equation used to calculate individual beta coefficients
		[ThreadStatic]
		private static double sumda; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdb; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdc; //Value used in the numerator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumdd; //Value used in the numerator of the equation used to calculate beta 4
		[ThreadStatic]
		private static double sumde; //Value used in the numerator of the equation used to calculate beta 5
		[ThreadStatic]
		private static double sumdf; //Value used in the numerator of the equation used to calculate beta 6
		[ThreadStatic]
		private static double sumdg; //Value used in the numerator of the equation used to calculate beta 7
		[ThreadStatic]
		private static double sumdh; //Value used in the numerator of the equation used to calculate beta 8
		[ThreadStatic]
		private static double sumdi; //Value used in the numerator of the equation used to calculate beta 9
		[ThreadStatic]
		private static double sumdj; //Value used in the numerator of the equation used to calculate beta 10
		[ThreadStatic]
		private static double sumdk; //Value used in the numerator of the equation used to calculate beta 11
		[ThreadStatic]
		private static double sumdl; //Value used in the numerator of the equation used to calculate beta 12
		[ThreadStatic]
		private static double sumdm; //Value used in the numerator of the equation used to calculate beta 13
		/// <summary>
		/// The sumd2 fields pair with the sumd fields of the same letter: numerator and denominator
		/// for one beta.
		/// </summary>
		[ThreadStatic]
		private static double sumd2a; //Value used in the denominator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumd2b; //Value used in the denominator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumd2c; //Value used in the denominator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumd2d; //Value used in the denominator of the equation used to calculate beta 4
		[ThreadStatic]
		private static double sumd2e; //Value used in the denominator of the equation used to calculate beta 5
		[ThreadStatic]
		private static double sumd2f; //Value used in the denominator of the equation used to calculate beta 6
		[ThreadStatic]
		private static double sumd2g; //Value used in the denominator of the equation used to calculate beta 7
		[ThreadStatic]
		private static double sumd2h; //Value used in the denominator of the equation used to calculate beta 8
		[ThreadStatic]
		private static double sumd2i; //Value used in the denominator of the equation used to calculate beta 9
		[ThreadStatic]
		private static double sumd2j; //Value used in the denominator of the equation used to calculate beta 10
		[ThreadStatic]
		private static double sumd2k; //Value used in the denominator of the equation used to calculate beta 11
		[ThreadStatic]
		private static double sumd2l; //Value used in the denominator of the equation used to calculate beta 12
		[ThreadStatic]
		private static double sumd2m; //Value used in the denominator of the equation used to calculate beta 13
		/// <summary>
		/// The two-letter sumd fields, such as sumdab, carry cross terms for pairs of betas. The
		/// first letter names the beta the comment ties them to.
		/// </summary>
		[ThreadStatic]
		private static double sumdab; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdac; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdad; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdae; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdaf; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdag; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdah; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdai; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdaj; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdak; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdal; //Value used in the numerator of the equation used to calculate beta 1
		[ThreadStatic]
		private static double sumdbc; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdbd; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdbe; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdbf; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdbg; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdbh; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdbi; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdbj; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdbk; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdbl; //Value used in the numerator of the equation used to calculate beta 2
		[ThreadStatic]
		private static double sumdcd; //Value used in the numerator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumdce; //Value used in the numerator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumdcf; //Value used in the numerator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumdcg; //Value used in the numerator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumdch; //Value used in the numerator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumdci; //Value used in the numerator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumdcj; //Value used in the numerator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumdck; //Value used in the numerator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumdcl; //Value used in the numerator of the equation used to calculate beta 3
		[ThreadStatic]
		private static double sumdde; //Value used in the numerator of the equation used to calculate beta 4
		[ThreadStatic]
		private static double sumddf; //Value used in the numerator of the equation used to calculate beta 4
		[ThreadStatic]
		private static double sumddg; //Value used in the numerator of the equation used to calculate beta 4
		[ThreadStatic]
		private static double sumddh; //Value used in the numerator of the equation used to calculate beta 4
		[ThreadStatic]
		private static double sumddi; //Value used in the numerator of the equation used to calculate beta 4
		[ThreadStatic]
		private static double sumddj; //Value used in the numerator of the equation used to calculate beta 4
		[ThreadStatic]
		private static double sumddk; //Value used in the numerator of the equation used to calculate beta 4
		[ThreadStatic]
		private static double sumddl; //Value used in the numerator of the equation used to calculate beta 4
		[ThreadStatic]
		private static double sumdef; //Value used in the numerator of the equation used to calculate beta 5
		[ThreadStatic]
		private static double sumdeg; //Value used in the numerator of the equation used to calculate beta 5
		[ThreadStatic]
		private static double sumdeh; //Value used in the numerator of the equation used to calculate beta 5
		[ThreadStatic]
		private static double sumdei; //Value used in the numerator of the equation used to calculate beta 5
		[ThreadStatic]
		private static double sumdej; //Value used in the numerator of the equation used to calculate beta 5
		[ThreadStatic]
		private static double sumdek; //Value used in the numerator of the equation used to calculate beta 5
		[ThreadStatic]
		private static double sumdel; //Value used in the numerator of the equation used to calculate beta 5
		[ThreadStatic]
		private static double sumdfg; //Value used in the numerator of the equation used to calculate beta 6
		[ThreadStatic]
		private static double sumdfh; //Value used in the numerator of the equation used to calculate beta 6
		[ThreadStatic]
		private static double sumdfi; //Value used in the numerator of the equation used to calculate beta 6
		[ThreadStatic]
		private static double sumdfj; //Value used in the numerator of the equation used to calculate beta 6
		[ThreadStatic]
		private static double sumdfk; //Value used in the numerator of the equation used to calculate beta 6
		[ThreadStatic]
		private static double sumdfl; //Value used in the numerator of the equation used to calculate beta 6
		[ThreadStatic]
		private static double sumdgh; //Value used in the numerator of the equation used to calculate beta 7
		[ThreadStatic]
		private static double sumdgi; //Value used in the numerator of the equation used to calculate beta 7
		[ThreadStatic]
		private static double sumdgj; //Value used in the numerator of the equation used to calculate beta 7
		[ThreadStatic]
		private static double sumdgk; //Value used in the numerator of the equation used to calculate beta 7
		[ThreadStatic]
		private static double sumdgl; //Value used in the numerator of the equation used to calculate beta 7
		[ThreadStatic]
		private static double sumdhi; //Value used in the numerator of the equation used to calculate beta 8
		[ThreadStatic]
		private static double sumdhj; //Value used in the numerator of the equation used to calculate beta 8
		[ThreadStatic]
		private static double sumdhk; //Value used in the numerator of the equation used to calculate beta 8
		[ThreadStatic]
		private static double sumdhl; //Value used in the numerator of the equation used to calculate beta 8
		[ThreadStatic]
		private static double sumdij; //Value used in the numerator of the equation used to calculate beta 9
		[ThreadStatic]
		private static double sumdik; //Value used in the numerator of the equation used to calculate beta 9
		[ThreadStatic]
		private static double sumdil; //Value used in the numerator of the equation used to calculate beta 9
		[ThreadStatic]
		private static double sumdjk; //Value used in the numerator of the equation used to calculate beta 10
		[ThreadStatic]
		private static double sumdjl; //Value used in the numerator of the equation used to calculate beta 10
		[ThreadStatic]
		private static double sumdkl; //Value used in the numerator of the equation used to calculate beta 11
		/// <summary>
		/// The sumdm fields pair with the dm arrays declared further down.
		/// </summary>
		[ThreadStatic]
		private static double sumdmb; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdmc; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdmd; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdme; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdmf; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdmg; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdmh; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdmi; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdmj; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdmk; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdml; //Value used to generate the beta coefficients
		[ThreadStatic]
		private static double sumdma; //Value used to generate the beta coefficients
		/// <summary>
		/// The iagk fields are per-thread scalars. They feed iagkmatrix, so they must be set before
		/// that matrix is filled on the same thread.
		/// </summary>
		[ThreadStatic]
		private static double iagk; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk2; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk3; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk4; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk5; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk6; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk7; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk8; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk9; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk10; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk11; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk12; //Value used to generate the IAGK matrix
		[ThreadStatic]
		private static double iagk0; //Value used to generate the IAGK matrix
		/// <summary>
		/// This is a rectangular array. Its size must match the number of coefficients in the model
		/// being fitted.
		/// </summary>
		[ThreadStatic]
		private static double[,] H; //Initial Hessian Matrix
		/// <summary>
		/// This holds the inverse of H. It is only meaningful after H has been built on the same
		/// thread.
		/// </summary>
		[ThreadStatic]
		private static double[,] H1; //Inverted Hessian Matrix
		/// <summary>
		/// The comment marks this as the product of IV and J. IV must therefore be computed first.
		/// </summary>
		[ThreadStatic]
		private static double[,] NR; //NR Matrix, IV * J
		[ThreadStatic]
		private static double[,] NRe; //Transposed NR Matrix
		[ThreadStatic]
		private static double[,] SE; //Matrix that has all standard errors for single SNP analysis
		/// <summary>
		/// V and IV are a matrix and its inverse. Updating one without recomputing the other leaves
		/// them inconsistent.
		/// </summary>
		[ThreadStatic]
		private static double[,] V; //Covariance Matrix
		[ThreadStatic]
		private static double[,] IV; //Inverted Covariance Matrix
		[ThreadStatic]
		private static double[,] Z; //Matrix that has all Z scores for single SNP analysis
		/// <summary>
		/// This is described as Fisher's information. It is held separately from H so both can be
		/// read after a fit.
		/// </summary>
		[ThreadStatic]
		private static double[,] IH; //Fisher's Information Matrix
		[ThreadStatic]
		private static double[,] ini; //NR matrix
		[ThreadStatic]
		private static double[,] ini1; //IV * NR matrix
		[ThreadStatic]
		private static double[,] ini2; //NR Matrix
		/// <summary>
		/// The newArray fields hold copies of matrix values. Changes made to them do not flow back
		/// into the source matrices.
		/// </summary>
		[ThreadStatic]
		private static double[,] newArray; //Holds H matrix values
		[ThreadStatic]
		private static double[,] newArray1; //Holds IV matrix values
		[ThreadStatic]
		private static double[,] newArray2; //Holds IV * NR matrix values
		[ThreadStatic]
		private static double[,] newArray3; //Holds IV * NR matrix values
		[ThreadStatic]
		private static double[,] newArray4; //Holds IV * NR matrix values
		[ThreadStatic]
		private static double[,] newArray5; //Holds IV * NR matrix values
		/// <summary>
		/// This follows the same rule as b0: with no covariates, z0 is the SNP's Z score.
		/// </summary>
		[ThreadStatic]
		private static double z0; //Z score for the first covariate. If no covariates were entered then this represents the Z score for the SNP
		[ThreadStatic]
		private static double z1; //Z score for the second covariate
		[ThreadStatic]
		private static double z2; //Z score for the third covariate
		[ThreadStatic]
		private static double z3; //Z score for the fourth covariate
		[ThreadStatic]
		private static double z4; //Z score for the fifth covariate
		[ThreadStatic]
		private static double z5; //Z score for the sixth covariate
		[ThreadStatic]
		private static double z6; //Z score for the seventh covariate
		[ThreadStatic]
		private static double z7; //Z score for the eighth covariate
		[ThreadStatic]
		private static double z8; //Z score for the ninth covariate
		[ThreadStatic]
		private static double z9; //Z score for the tenth covariate
		[ThreadStatic]
		private static double z10; //Z score for the eleventh covariate
		[ThreadStatic]
		private static double z11; //Z score for the collapsed SNPs
		/// <summary>
		/// The interaction Z score is set only when an interaction column is part of the model.
		/// </summary>
		[ThreadStatic]
		private static double z12; //Z score for the entered interaction term
		/// <summary>
		/// zscore, iagkmatrix and waldmatrix are filled per burden analysis. Their dimensions
		/// should match across all three.
		/// </summary>
		[ThreadStatic]
		private static double[,] zscore; //Matrix of Z scores from the multiple SNPs burden analyses
		[ThreadStatic]
		private static double[,] iagkmatrix; //Matrix of IAGK values from the multiple SNPs burden analyses
		/// <summary>
		/// Despite the comment, the element type is double, so this stores numbers rather than test
		/// objects.
		/// </summary>
		[ThreadStatic]
		private static double[,] waldmatrix; //Matrix of wald test objects that store pvalues from the multiple SNPs burden analyses
		/// <summary>
		/// Entries are expected to line up by subject with time and censor.
		/// </summary>
		[ThreadStatic]
		private static double[] SNP; //The current SNP being analyzed
		/// <summary>
		/// When no covariates are given, Cov1 through Cov10 are arrays of 1s of the subject count.
		/// In that case they act as constant columns.
		/// </summary>
		[ThreadStatic]
		private static double[] Cov1; //Double array of first covariate from phenotype file (if no covariates entered then it will create a double array of doubles all assigned to 1)
		[ThreadStatic]
		private static double[] Cov2; //Double array of second covariate from phenotype file (if no covariates entered then it will create a double array of doubles all assigned to 1)
		[ThreadStatic]
		private static double[] Cov3; //Double array of third covariate from phenotype file (if no covariates entered then it will create a double array of doubles all assigned to 1)
		[ThreadStatic]
		private static double[] Cov4; //Double array of fourth covariate from phenotype file (if no covariates entered then it will create a double array of doubles all assigned to 1)
		[ThreadStatic]
		private static double[] Cov5; //Double array of fifth covariate from phenotype file (if no covariates entered then it will create a double array of doubles all assigned to 1)
		[ThreadStatic]
		private static double[] Cov6; //Double array of sixth covariate from phenotype file (if no covariates entered then it will create a double array of doubles all assigned to 1)
		[ThreadStatic]
		private static double[] Cov7; //Double array of seventh covariate from phenotype file (if no covariates entered then it will create a double array of doubles all assigned to 1)
		[ThreadStatic]
		private static double[] Cov8; //Double array of eighth covariate from phenotype file (if no covariates entered then it will create a double array of doubles all assigned to 1)
		[ThreadStatic]
		private static double[] Cov9; //Double array of ninth covariate from phenotype file (if no covariates entered then it will create a double array of doubles all assigned to 1)
		[ThreadStatic]
		private static double[] Cov10; //Double array of tenth covariate from phenotype file (if no covariates entered then it will create a double array of doubles all assigned to 1)
		/// <summary>
		/// da through dl are per-subject working arrays for the beta terms. Each one must have one
		/// entry per subject.
		/// </summary>
		[ThreadStatic]
		private static double[] da; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] db; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dc; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] dd; //Double array to calculate term used when determining Beta 4
		[ThreadStatic]
		private static double[] de; //Double array to calculate term used when determining Beta 5
		[ThreadStatic]
		private static double[] df; //Double array to calculate term used when determining Beta 6
		[ThreadStatic]
		private static double[] dg; //Double array to calculate term used when determining Beta 7
		[ThreadStatic]
		private static double[] dh; //Double array to calculate term used when determining Beta 8
		[ThreadStatic]
		private static double[] di; //Double array to calculate term used when determining Beta 9
		[ThreadStatic]
		private static double[] dj; //Double array to calculate term used when determining Beta 10
		[ThreadStatic]
		private static double[] dk; //Double array to calculate term used when determining Beta 11
		[ThreadStatic]
		private static double[] dl; //Double array to calculate term used when determining Beta 12
		/// <summary>
		/// Each d2 array is the counterpart of the d array with the same letter.
		/// </summary>
		[ThreadStatic]
		private static double[] d2a; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] d2b; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] d2c; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] d2d; //Double array to calculate term used when determining Beta 4
		[ThreadStatic]
		private static double[] d2e; //Double array to calculate term used when determining Beta 5
		[ThreadStatic]
		private static double[] d2f; //Double array to calculate term used when determining Beta 6
		[ThreadStatic]
		private static double[] d2g; //Double array to calculate term used when determining Beta 7
		[ThreadStatic]
		private static double[] d2h; //Double array to calculate term used when determining Beta 8
		[ThreadStatic]
		private static double[] d2i; //Double array to calculate term used when determining Beta 9
		[ThreadStatic]
		private static double[] d2j; //Double array to calculate term used when determining Beta 10
		[ThreadStatic]
		private static double[] d2k; //Double array to calculate term used when determining Beta 11
		[ThreadStatic]
		private static double[] d2l; //Double array to calculate term used when determining Beta 12
		/// <summary>
		/// The two-letter arrays, such as dab, hold per-subject cross terms. Their sums land in the
		/// sumd fields with matching letters.
		/// </summary>
		[ThreadStatic]
		private static double[] dab; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] dac; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] dad; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] dae; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] daf; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] dag; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] dah; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] dai; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] daj; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] dak; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] dal; //Double array to calculate term used when determining Beta 1
		[ThreadStatic]
		private static double[] dbc; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dbd; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dbe; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dbf; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dbg; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dbh; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dbi; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dbj; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dbk; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dbl; //Double array to calculate term used when determining Beta 2
		[ThreadStatic]
		private static double[] dcd; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] dce; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] dcf; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] dcg; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] dch; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] dci; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] dcj; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] dck; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] dcl; //Double array to calculate term used when determining Beta 3
		[ThreadStatic]
		private static double[] dde; //Double array to calculate term used when determining Beta 4
		[ThreadStatic]
		private static double[] ddf; //Double array to calculate term used when determining Beta 4
		[ThreadStatic]
		private static double[] ddg; //Double array to calculate term used when determining Beta 4
		[ThreadStatic]
		private static double[] ddh; //Double array to calculate term used when determining Beta 4
		[ThreadStatic]
		private static double[] ddi; //Double array to calculate term used when determining Beta 4
		[ThreadStatic]
		private static double[] ddj; //Double array to calculate term used when determining Beta 4
		[ThreadStatic]
		private static double[] ddk; //Double array to calculate term used when determining Beta 4
		[ThreadStatic]
		private static double[] ddl; //Double array to calculate term used when determining Beta 4
		[ThreadStatic]
		private static double[] def; //Double array to calculate term used when determining Beta 5
		[ThreadStatic]
		private static double[] deg; //Double array to calculate term used when determining Beta 5
		[ThreadStatic]
		private static double[] deh; //Double array to calculate term used when determining Beta 5
		[ThreadStatic]
		private static double[] dei; //Double array to calculate term used when determining Beta 5
		[ThreadStatic]
		private static double[] dej; //Double array to calculate term used when determining Beta 5
		[ThreadStatic]
		private static double[] dek; //Double array to calculate term used when determining Beta 5
		[ThreadStatic]
		private static double[] del; //Double array to calculate term used when determining Beta 5
		[ThreadStatic]
		private static double[] dfg; //Double array to calculate term used when determining Beta 6
		[ThreadStatic]
		private static double[] dfh; //Double array to calculate term used when determining Beta 6
		[ThreadStatic]
		private static double[] dfi; //Double array to calculate term used when determining Beta 6
		[ThreadStatic]
		private static double[] dfj; //Double array to calculate term used when determining Beta 6
		[ThreadStatic]
		private static double[] dfk; //Double array to calculate term used when determining Beta 6
		[ThreadStatic]
		private static double[] dfl; //Double array to calculate term used when determining Beta 6
		[ThreadStatic]
		private static double[] dgh; //Double array to calculate term used when determining Beta 7
		[ThreadStatic]
		private static double[] dgi; //Double array to calculate term used when determining Beta 7
		[ThreadStatic]
		private static double[] dgj; //Double array to calculate term used when determining Beta 7
		[ThreadStatic]
		private static double[] dgk; //Double array to calculate term used when determining Beta 7
		[ThreadStatic]
		private static double[] dgl; //Double array to calculate term used when determining Beta 7
		[ThreadStatic]
		private static double[] dhi; //Double array to calculate term used when determining Beta 8
		[ThreadStatic]
		private static double[] dhj; //Double array to calculate term used when determining Beta 8
		[ThreadStatic]
		private static double[] dhk; //Double array to calculate term used when determining Beta 8
		[ThreadStatic]
		private static double[] dhl; //Double array to calculate term used when determining Beta 8
		[ThreadStatic]
		private static double[] dij; //Double array to calculate term used when determining Beta 9
		[ThreadStatic]
		private static double[] dik; //Double array to calculate term used when determining Beta 9
		[ThreadStatic]
		private static double[] dil; //Double array to calculate term used when determining Beta 9
		[ThreadStatic]
		private static double[] djk; //Double array to calculate term used when determining Beta 10
		[ThreadStatic]
		private static double[] djl; //Double array to calculate term used when determining Beta 10
		[ThreadStatic]
		private static double[] dkl; //Double array to calculate term used when determining Beta 11
		/// <summary>
		/// dm and d2m feed the Hessian, and are kept apart from the per-beta arrays.
		/// </summary>
		[ThreadStatic]
		private static double[] dm; //Double array to calculate used when determining the Hessian matrix
		[ThreadStatic]
		private static double[] d2m; //Double array to calculate used when determining the Hessian matrix
		/// <summary>
		/// dma through dml follow the ordering of the coefficients being solved for. Their order
		/// must match the order of the betas.
		/// </summary>
		[ThreadStatic]
		private static double[] dma; //Term used to determine the first beta coefficient to solve for
		[ThreadStatic]
		private static double[] dmb; //Term used to determine the second beta coefficient to solve for
		[ThreadStatic]
		private static double[] dmc; //Term used to determine the third beta coefficient to solve for
		[ThreadStatic]
		private static double[] dmd; //Term used to determine the fourth beta coefficient to solve for
		[ThreadStatic]
		private static double[] dme; //Term used to determine the fifth beta coefficient to solve for
		[ThreadStatic]
		private static double[] dmf; //Term used to determine the sixth beta coefficient to solve for
		[ThreadStatic]
		private static double[] dmg; //Term used to determine the seventh beta coefficient to solve for
		[ThreadStatic]
		private static double[] dmh; //Term used to determine the eighth beta coefficient to solve for
		[ThreadStatic]
		private static double[] dmi; //Term used to determine the ninth beta coefficient to solve for
		[ThreadStatic]
		private static double[] dmj; //Term used to determine the tenth beta coefficient to solve for
		[ThreadStatic]
		private static double[] dmk; //Term used to determine the eleventh beta coefficient to solve for
		[ThreadStatic]
		private static double[] dml; //Term used to determine beta coefficient 13 to solve for
		/// <summary>
		/// Each pvalue field is paired by number with the WaldTest field w of the same index.
		/// </summary>
		[ThreadStatic]
		private static double b0pval; //The pvalue for the first covariate from single SNP testing
		[ThreadStatic]
		private static double b1pval; //The pvalue for the second covariate from single SNP testing
		[ThreadStatic]
		private static double b2pval; //The pvalue for the third covariate from single SNP testing
		[ThreadStatic]
		private static double b3pval; //The pvalue for the fourth covariate from single SNP testing
		[ThreadStatic]
		private static double b4pval; //The pvalue for the fifth covariate from single SNP testing
		[ThreadStatic]
		private static double b5pval; //The pvalue for the sixth covariate from single SNP testing
		[ThreadStatic]
		private static double b6pval; //The pvalue for the seventh covariate from single SNP testing
		[ThreadStatic]
		private static double b7pval; //The pvalue for the eighth covariate from single SNP testing
		[ThreadStatic]
		private static double b8pval; //The pvalue for the ninth covariate from single SNP testing
		[ThreadStatic]
		private static double b9pval; //The pvalue for the tenth covariate from single SNP testing
		[ThreadStatic]
		private static double b10pval; //The pvalue for the eleventh covariate from single SNP testing
		[ThreadStatic]
		private static double b11pval; //The pvalue for the SNP from single SNP testing
		[ThreadStatic]
		private static double b12pval; //The pvalue for the interaction term from single SNP testing
		/// <summary>
		/// This is null on each thread until a test object is created there.
		/// </summary>
		[ThreadStatic]
		private static WaldTest w0; //Object used to structure the pvalue for the first covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w1; //Object used to structure the pvalue for the second covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w2; //Object used to structure the pvalue for the third covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w3; //Object used to structure the pvalue for the fourth covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w4; //Object used to structure the pvalue for the fifth covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w5; //Object used to structure the pvalue for the sixth covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w6; //Object used to structure the pvalue for the seventh covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w7; //Object used to structure the pvalue for the eighth covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w8; //Object used to structure the pvalue for the ninth covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w9; //Object used to structure the pvalue for the tenth covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w10; //Object used to structure the pvalue for the eleventh covariate from single SNP testing
		[ThreadStatic]
		private static WaldTest w11; //Object used to structure the pvalue for the SNP from single SNP testing
		[ThreadStatic]
		private static WaldTest w12; //Object used to structure the pvalue for the interaction term from single SNP testing
		/// <summary>
		/// This field is not ThreadStatic, so all threads share the same semaphore. With both the
		/// initial and maximum count set to 1, only one thread can hold it at a time. Each Wait
		/// must be matched by a Release, or other threads block indefinitely.
		/// </summary>
		private static SemaphoreSlim _semaSlim = new SemaphoreSlim(1, 1); //Thread counter to keep threads from not accessing variables at the same time
		/// <summary>
		/// The public static settings below are not ThreadStatic. They are shared by all threads,
		/// so they should be set before worker threads start and left unchanged afterward.
		/// </summary>
		public static string cores; // Number of Cores to multi-thread operations
		/// <summary>
		/// The verbatim identifier prefix lets a name that clashes with a keyword or library name
		/// be used as a field.
		/// </summary>
		public static string @file; // Number or Name of the column that contains Survival Times in the input file
		public static string file2; // File name of the vcf file/dosage file
		public static string file3; //File name of the phenotype file
		public static string Stime; // Column name of the Survival times within the input file
		public static string cens; // Column name of the Censor variable within the input file
		public static string int1; // Column Name if an interaction term is to be added into the final model
		public static string covariates; // Names of the covariate columns to be used from the input file
		public static string print; // Designates if the user wants the program to print out a summary text file with all testing results
		public static string SaveFile; // File name of the Genotype dosage file/vcf file
		public static string method; // Designates the indexing method that will be used when looking for SNPs in the file (valid options: 1. Rangeindex, 2. Setindex, 3. Indexing)
		/// <summary>
		/// This value is stored as text. Per its comment, 1 is added to it later, so a value of 0
		/// starts the search on line 1.
		/// </summary>
		public static string num; // Designates the first line the program will start searching for SNPs in the dosage/vcf file (1 is added to the value later)
		public static string num2; // Designates the last line of the vcf file/dosage file that will be analyzed
		/// <summary>
		/// This is kept as a string and has to parse as a number wherever it is compared.
		/// </summary>
		public static string maf; // Designates the maximum MAF value that the SNP can have
		/// <summary>
		/// This is a count compared against the number of rare SNPs seen. It must be a whole number
		/// in text form.
		/// </summary>
		public static string rare; // Sets the threshold for when the program will no longer analyze SNPs that fall below the chosen MAF value (e.g. if rare = 10 and after 10 SNPs have been analyzed that fall below the chosen MAF threshold then the program will end)
		public static string inf; //Sets the info score threshold for SNPs that will be analyzed
		/// <summary>
		/// This field is not ThreadStatic, so it holds one chromosome value for the whole run.
		/// </summary>
		public static int chr; // The chromosome number of the input file for single SNP analyses (it will be in the Accord.Statistics.Survival results file)
		public static string decompressedFileName; //Variable to designate how the SNPs will be indexed in the input file (rangeindex does not use this variable)
		/// <summary>
		/// indexes and indexes2 are read as pairs of start and stop positions. Both lists need the
		/// same length and order.
		/// </summary>
		public static List<long> indexes; //List of long integers that designates where in the file to grab SNPs from if setindex is designated as the index method
		public static List<long> indexes2; //List of long integers that designates where in the file to stop grabbing SNPs from if setindex is designated as the index method
		//Holds information from vcf file to be analyzed
		[ThreadStatic]
		private static DataTable final = new DataTable();
		//DataTable that holds every SNP we have from the original input file
		[ThreadStatic]
		private static DataTable allsnps = new DataTable();
		//Splits each column (information on the SNP) of the input file during the parsing of the file using a delimiter
		[ThreadStatic]
		private static string[] columns = new string[] { };
		//Splits each row (individual that has the SNP) of the input file during the parsing of the file using a delimiter
		[ThreadStatic]
		private static string[] lines = new string[] { };
		//Used to hold the MAF values of every SNP that is below the MAF threshold
		[ThreadStatic]
		private static List<double> totalmaf = new List<double>();
		//Used to hold the info score values of every SNP that is below the info score threshold
		[ThreadStatic]
		private static List<double> totalinfo = new List<double>();
		//Holds every value from rs position column of the input file
		[ThreadStatic]
		private static int chr2 = new int();
		/// <summary>
		/// A ThreadStatic initializer runs only on the thread that first initializes the class. On
		/// any other thread, madbrown starts at 0 unless that thread sets it.
		/// </summary>
		[ThreadStatic]
		private static double madbrown = 0.0499999999; //Threshold at which the program will stop testing for the MAF if it sees that these many consecutive genotypes in a SNP are monomorphic: 2, 0, or 1.
		/// <summary>
		/// The zero initializers on sumNN, sumPP and sumFP match the default value. Every thread
		/// therefore sees them start at 0 either way.
		/// </summary>
		[ThreadStatic]
		private static double sumNN = 0; //Total number of genotypes that have a value of 0
		[ThreadStatic]
		private static double sumPP = 0; //Total number of genotypes that have a value of 1
		[ThreadStatic]
		private static double sumFP = 0; //Total number of genotypes that have a value above 1 and below 2
		/// <summary>
		/// Starting at null means code must assign a row before touching its fields on the current
		/// thread.
		/// </summary>
		[ThreadStatic]
		private static DataRow row = null; //DataRow object for global genotype matrix
		[ThreadStatic]
		private static DataRow row2 = null; //DataRow object for the independent genotype matrix
		[ThreadStatic]
		private static string[] vcfsplit; //Holds split value information from global VCF file
		[ThreadStatic]
		private static string[] vcfsplit2; //Holds split value information from independent VCF file
		[ThreadStatic]
		private static string[] ds; //Holds split DS infromation from global VCF file
		[ThreadStatic]
		private static string[] dsrow; //Holds split DS infromation from independent VCF file
		[ThreadStatic]
		private static string[] gp; //Holds split GP infromation from global VCF file
		[ThreadStatic]
		private static string[] gprow; //Holds split GP infromation from independent VCF file
		/// <summary>
		/// This holds a subject count, which any per-subject arrays built from the VCF must match.
		/// </summary>
		[ThreadStatic]
		private static int gpnum = new int(); //Total number of subjects in the vcf file (has a normalized genotype value between 0 and 2)
		[ThreadStatic]
		private static string[] gp2; //Holds every value from the GP column of the global VCF file
		[ThreadStatic]
		private static int rarecount = new int(); //Keeps track of the number of SNPs being analyzed from the input file
		/// <summary>
		/// On threads other than the first one to initialize the class, this still starts at 0,
		/// because 0 is also the default value.
		/// </summary>
		[ThreadStatic]
		private static double SumMaf = 0; //Keeps track of the number of consecutive monomorphic SNPs being analyzed
		[ThreadStatic]
		private static double meanMAF = 0; //Mean Minor Allele Frequency for all SNPs being analyzed
		[ThreadStatic]
		private static double Suminfo = 0; //Total Info Score of every SNP being analyzed
		[ThreadStatic]
		private static double meaninfo = 0; //Mean Info Score for all SNPs being analyzed
		/// <summary>
		/// This is null on every thread until a list is created there.
		/// </summary>
		[ThreadStatic]
		private static List<double> bpset; //Holds every RS Position from the file, used to index files
		/// <summary>
		/// bp, bp2 and bp3 are taken from bpset for a range. They hold the lowest, next-lowest and
		/// middle values, so bpset should be sorted before they are read.
		/// </summary>
		[ThreadStatic]
		private static double bp; //Value of lowest RS Position for a range of indexed SNPs
		[ThreadStatic]
		private static double bp2; //Value of second to lowest RS Position for a range of indexed SNPs
		[ThreadStatic]
		private static double bp3; //Value of middle RS Position for a range of indexed SNPs
	}
}
