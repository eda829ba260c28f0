/*
 * Runs the built game once per case as a separate dotnet process, writes the commands to its input
 * and checks that each output line contains its expected fragment; an empty fragment only checks
 * that the line exists.
 */
using System.Diagnostics;
using Xunit;

public class GameTests
{
    // Lines split at ';' go to the start; part i of expected is in output line i.
    [Theory]
    [InlineData("GamePlay", "fuel 1 coins 0 over False")]
    [InlineData("GamePlay;OnRightButtonDown;wait 1;OnLeftButtonDown;wait 2;OnButtonUp;wait 1", ";;spin -6 ;;spin 6 ;;spin 6 ")]
    [InlineData("GamePlay;wait 1100;OnTriggerEnter2D Fule", ";fuel 0 coins 0 over True;fuel 1 ")]
    [InlineData("GamePlay;OnTriggerEnter2D Coin 5;OnTriggerEnter2D Coin 25;OnTriggerEnter2D Coin 100;OnTriggerEnter2D Coin 500;OnTriggerEnter2D Stik;GamePlay", ";coins 5 ;coins 30 ;coins 130 ;coins 630 ;menu;coins 630 ")]
    [InlineData("GamePlay;GameOver", ";menu")]
    [InlineData("GamePlay;OnCollisionEnter2D Coin 5;OnCollisionEnter2D Head", ";fuel;Player Outtt;fuel")]
    [InlineData("GamePlay;GasWork;wait 2;BreakWork;wait 1;DefaultCarSpeed", ";;speed 4 ;;speed 3 ;speed 2 ")]
    [InlineData("GamePlay;wait 1;wait 2", ";car 0.04 camera 5.04;car 0.12 camera 5.12")]
    public void Job(string lines, string expected)
    {
        var game = Process.Start(new ProcessStartInfo("dotnet", "HillClimb.dll") { RedirectStandardInput = true, RedirectStandardOutput = true });
        game.StandardInput.Write(lines.Replace(';', '\n'));
        game.StandardInput.Close();
        // Trim drops the final newline, so there is one entry per printed line, Debug.Log lines
        // included.
        var output = game.StandardOutput.ReadToEnd().Trim().Split('\n');
        var parts = expected.Split(';');
        // Extra or missing lines fail here, before any content is compared.
        Assert.Equal(parts.Length, output.Length);
        for (int i = 0; i < parts.Length; i++)
        {
            Assert.Contains(parts[i], output[i]);
        }
    }
}
