/*
 * Runs each logger through Initialize then Dispose against empty host objects, one after the
 * other.
 */
using VisBuildSvr.Interop;
using VisBuildSvr.Interop.Stubs;

class Example
{
    static void Main()
    {
        foreach (ILogger logger in new ILogger[] { new XMLLogger(), new TextLogger() })
        {
            logger.Initialize(new StubBuilder(), new StubApplication());
            logger.Dispose();
        }
    }
}
