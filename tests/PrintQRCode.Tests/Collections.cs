using Xunit;

// Tests that point ModuleQR's shared connection at a database run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
