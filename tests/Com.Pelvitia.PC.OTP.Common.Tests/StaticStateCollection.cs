using Xunit;

namespace Com.Pelvitia.PC.OTP.Common.Tests
{
    /// <summary>
    /// ApplicationTraceSource and KPIHelper are static, so the tests that touch them run one at a time.
    /// </summary>
    [CollectionDefinition("StaticState", DisableParallelization = true)]
    public class StaticStateCollection
    {
    }
}
