// WinForms and GDI+ under Mono are not safe across threads: the tests of each assembly run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
