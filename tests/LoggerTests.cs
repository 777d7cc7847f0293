/*
 * Checks that both loggers complete Initialize then Dispose with stub host objects, that a null
 * builder reaches the caller as NullReferenceException, and that each enum's Count member equals
 * its number of real kinds.
 */
using System;
using System.Linq;
using VisBuildSvr.Interop;
using VisBuildSvr.Interop.Stubs;
using Xunit;

public class LoggerTests
{
    [Theory]
    [InlineData("XMLLogger")]
    [InlineData("TextLogger")]
    public void LoggerInitializesAndDisposes(string name)
    {
        ILogger logger = name == "XMLLogger" ? new XMLLogger() : (ILogger)new TextLogger();
        logger.Initialize(new StubBuilder(), new StubApplication());
        logger.Dispose();
    }

    [Fact]
    public void NullBuilderReachesCallerAsNullReference()
    {
        ILogger logger = new XMLLogger();
        Assert.Throws<NullReferenceException>(() => logger.Initialize(null, new StubApplication()));
    }

    [Theory]
    [InlineData(typeof(ScriptTypeEnum), (int)ScriptTypeEnum.vbldScriptCount)]
    [InlineData(typeof(StepStatusEnum), (int)StepStatusEnum.vbldStepStatCount)]
    [InlineData(typeof(StepTypeEnum), (int)StepTypeEnum.vbldStepCount)]
    public void CountEqualsNumberOfRealKinds(Type enumType, int count)
    {
        // Only non-negative values other than Count itself are counted, so kinds 0, 1 and 2 with
        // Count 3 pass, and negative members are left out.
        Assert.Equal(count, Enum.GetValues(enumType).Cast<int>().Count(v => v >= 0 && v != count));
    }
}
