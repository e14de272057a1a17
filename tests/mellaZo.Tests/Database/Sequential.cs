// The tests make Windows Forms under Mono, whose drawing library (libgdiplus) crashes the test host
// when forms are made on two threads at once: the suite's tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
