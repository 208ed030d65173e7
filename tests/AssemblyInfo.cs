using Xunit;

// The programs under test read process-wide settings, files and the environment: run one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
