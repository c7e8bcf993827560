/*
 * Drives LogicOfScene141 with seven wire objects hidden at start, so a wire that becomes active
 * shows the logic lit it. Each pair of used objects stores a value per point, and once both points
 * of a pair are set the logic lights a wire and plays a right or wrong sound. About a second
 * later, all point values are set back to 0. A wrong pair also adds one to WRONG.
 */
using System.Linq;
using Host;
using Varwin;
using Xunit;
using static Printed;

public class Scene141Tests
{
    public Scene141Tests()
    {
        Player.Reset();
        // Every wire checked below is in this list, so any wire found active was shown by the
        // logic.
        Player.StartHidden(24, 12, 18, 16, 14, 10, 22);
        Player.Start<LogicOfScene141>();
    }


    /// <summary>
    /// Holds a, then b, each across a frame, so both values are set together before either is let
    /// go.
    /// </summary>
    static void UseBoth(int a, int b)
    {
        Player.Use(a);
        Player.Frame();
        Player.Use(b);
        Player.Frame();
        Player.Unuse(a);
        Player.Unuse(b);
    }

    [Fact]
    public void StartPlays71AndSetsEveryWiringValueToZero()
    {
        Assert.True(Saw("71  plays"));
        foreach (var name in new[] { "Sf_G_in", "Sf_G_roz", "Sf_L_in", "Sf_L_lamp", "Sf_L_roz", "Sf_L_switch", "Sf_N_in", "Sf_N_lamp", "Sf_N_roz", "Sf_N_switch" })
            Assert.Equal(0, Player.Var(name));
    }

    [Theory]
    [InlineData(49, "На данном этапе необходимо правильно собрать распределительную коробку")]
    [InlineData(53, "Выберете две точки для соединения")]
    [InlineData(55, "Если в процессе сборки будет допущена ошибка")]
    [InlineData(51, "Важно не перепутать порядок")]
    [InlineData(57, "P.S.: Выключатель должен размыкать фазу")]
    public void AHintButtonShowsItsHintOn58ASecondAfterThePressAndTheReleaseClearsIt(int button, string hint)
    {
        Player.Press(button);
        // The hint is still absent at 0.9 seconds and present by 1.2, so it appears about a second
        // after the press.
        Player.Wait(0.9);
        Assert.False(Saw(hint));
        Player.Wait(0.3);
        Assert.Contains("58  text \"" + hint, Last(58));

        Player.Release(button);
        // Release clears 58 to an empty text within 1.2 seconds.
        Player.Wait(1.2);
        Assert.EndsWith("58  text \"\"", Last(58));
        // Dropping the first seven characters leaves just the id and the event, so this checks
        // that only this button moved, and only once each way.
        var moves = Player.Lines.Where(l => l.EndsWith("pressed") || l.EndsWith("released")).Select(l => l.Substring(7));
        Assert.Equal(new[] { $"{button}  pressed", $"{button}  released" }, moves);
    }

    [Theory]
    [InlineData(36, 32, 24, "Sf_G_in", "Sf_G_roz")]
    [InlineData(34, 25, 12, "Sf_N_in", "Sf_N_lamp")]
    [InlineData(38, 44, 18, "Sf_L_in", "Sf_L_switch")]
    [InlineData(27, 42, 16, "Sf_L_lamp", "Sf_N_switch")]
    [InlineData(34, 30, 14, "Sf_N_in", "Sf_N_roz")]
    public void ARightPairLightsItsWireWithTheRightSoundAndResetsASecondLater(int a, int b, int wire, string first, string second)
    {
        UseBoth(a, b);

        Assert.True(Player.Get(wire).IsActive());
        Assert.True(Saw("72  plays"));
        Assert.False(Saw("74  plays"));
        // A right pair never sets WRONG, so it stays null.
        Assert.Null(Player.Var("WRONG"));
        // After 1.1 seconds both values of the pair are back to 0.
        Player.Wait(1.1);
        Assert.Equal(0, Player.Var(first));
        Assert.Equal(0, Player.Var(second));
    }

    [Theory]
    [InlineData(34, 42, 10)]
    [InlineData(38, 27, 22)]
    public void AWrongPairLightsItsWireWithTheErrorSoundAndCountsOneMistake(int a, int b, int wire)
    {
        UseBoth(a, b);

        Assert.True(Player.Get(wire).IsActive());
        Assert.True(Saw("74  plays"));
        Assert.False(Saw("72  plays"));
        Player.Wait(1.1);
        // The mistake count is read after the reset delay and is still 1.
        Assert.Equal(1, Player.Var("WRONG"));
    }

    [Fact]
    public void PressingTheExitButtonRequestsTheNextSceneThenReleasesIt()
    {
        Player.Press(48);
        Player.Wait(1.3);

        Assert.Equal(new[] { "18280eec-439a-47f0-9b6a-d02b42d5923d" }, Player.ScenesRequested);
        Assert.EndsWith("48  released", Last(48));
    }

    [Fact]
    public void OneObjectOfAPairLightsNothing()
    {
        Player.Use(36);
        // Two seconds with only one point set lights nothing and plays no sound.
        Player.Wait(2);

        Assert.False(Player.Get(24).IsActive());
        Assert.False(Saw("72  plays") || Saw("74  plays"));
    }

    [Fact]
    public void AValueStaysSetAfterItsObjectIsLetGoUntilThePairsReset()
    {
        Player.Use(38);
        Player.Frame();
        Player.Unuse(38);
        Player.Wait(3);
        // The value stays 30 for three seconds after release, because only a completed pair
        // triggers the reset.
        Assert.Equal(30, Player.Var("Sf_L_in"));
        Assert.False(Player.Get(18).IsActive());

        Player.Use(44);
        Player.Frame();
        // Using 44 completes the pair with the stored value, which lights 18 and then resets
        // Sf_L_in 1.1 seconds later.
        Assert.True(Player.Get(18).IsActive());
        Player.Wait(1.1);
        Assert.Equal(0, Player.Var("Sf_L_in"));
    }
}
