/*
 * Constructing the plugin runs its Awake through the stub MonoBehaviour, and the captured console
 * output must hold exactly one bundle path: deimos in the base directory.
 */
#:package xunit.v3@3.2.2
#:project ../src/Deimos.csproj
using Xunit;

public class DeimosPluginTests
{
    [Fact]
    public void AwakeRegistersBundle()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        new SymeVex.Deimos.DeimosPlugin();
        Assert.Equal(Path.Combine(AppContext.BaseDirectory, "deimos") + Environment.NewLine, output.ToString());
    }
}
