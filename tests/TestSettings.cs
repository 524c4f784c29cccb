// Tests share the programs' static settings and the updater's folder: run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
