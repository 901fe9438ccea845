using Xunit;

// The tests open forms; Mono's Windows Forms runs them one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
