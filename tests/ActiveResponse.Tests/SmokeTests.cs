using Xunit;
using ZENDATRO.Phoenix.Object.CAD;

public class SmokeTests
{
    [Fact]
    public void CodedListReturnsNullOutsideRange()
    {
        var l = new CodedList();
        l.Add(new Coded { CodeValue = "1" });
        Assert.Null(l[1]);
    }
}
