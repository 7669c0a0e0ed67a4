using Xunit;

// The tests drive Windows Forms and the SdLib singleton, which are not safe to use from parallel test threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
