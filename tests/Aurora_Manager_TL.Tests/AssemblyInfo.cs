// The tests share one display, one registry and one serial line: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
