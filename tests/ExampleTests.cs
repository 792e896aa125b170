/*
 * Runs Program.Main with a red and a blue orb while capturing console output, and checks the
 * printed total, wheel texture and complete-menu state; the finally restores the console.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests : SceneTest
{
    [Fact]
    public void ExamplePlaysLevelOneWithTwoOrbs()
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try { Program.Main(new[] { "Aura_Red", "Aura_Blue" }); }
        finally { Console.SetOut(console); }
        Assert.Contains("Total: 20" + Environment.NewLine + "Wheel: h20" + Environment.NewLine + "Complete menu showing: False", output.ToString());
    }
}
