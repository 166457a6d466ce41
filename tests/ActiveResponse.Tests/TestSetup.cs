using Xunit;

// The app keeps its state in statics (AppGlobal, DALUtil's connection): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
