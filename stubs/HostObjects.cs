// Stand-ins for the objects that the build server hands its loggers.
namespace VisBuildSvr.Interop.Stubs
{
    public class StubBuilder : Builder
    {
    }

    public class StubApplication : Application
    {
    }
}
