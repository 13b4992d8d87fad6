using Xunit;

// The app keeps its container, strings and main thread in statics: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
