using Xunit;

// The tests open Windows Forms; one at a time keeps them off each other's message loops.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
