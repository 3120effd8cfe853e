// Stand-in for Accord.NET, which no registry here serves: the namespaces that the program
// imports, and the two types whose fields it declares. No line calls a member of either.
namespace Accord {}
namespace Accord.Math {}
namespace Accord.Math.Optimization {}
namespace Accord.Math.Differentiation {}
namespace Accord.Statistics {}
namespace Accord.Statistics.Distributions.Univariate {}
namespace Accord.Statistics.Distributions.Fitting {}
namespace Accord.Statistics.Distributions.Multivariate {}
namespace Accord.Statistics.Distributions.DensityKernels {}
namespace Accord.Statistics.Filters {}
namespace Accord.Statistics.Running {}
namespace Accord.Statistics.Kernels {}
namespace Accord.Statistics.Testing
{
	public class WaldTest {}
}
namespace Accord.Statistics.Analysis
{
	public class ProportionalHazardsAnalysis {}
}
