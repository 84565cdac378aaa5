// The engine keeps one state per process (the current project, the engine settings).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
