namespace Tests;

/// <summary>Tests that call the app's classes in-process share its static state: they run one at a time.</summary>
[CollectionDefinition("inprocess", DisableParallelization = true)]
public class InProcessCollection
{
}
