using Xunit;

// The game keeps its state in singletons and static caches, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
