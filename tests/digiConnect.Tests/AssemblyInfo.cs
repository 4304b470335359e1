using Xunit;

// The tests share the hardware stand-in, ApplicationSettings.Default and Mono's one WinForms
// thread, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
