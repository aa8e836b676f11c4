using Xunit;

// The host stand-in keeps one open booking for the whole process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
