using Xunit;

// The tests share the host stand-in's static state (active document, console): run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
