using System.Linq;
using Host;
using UnityEngine;
using Varwin;
using Xunit;
using static Printed;

public class Scene140Tests
{
    public Scene140Tests() => Player.Reset();

    /// <summary>
    /// The hidden ids must be set before Player.Start, because the logic reads their state from its
    /// first frame.
    /// </summary>
    static void Start(params int[] hidden)
    {
        Player.StartHidden(hidden);
        Player.Start<LogicOfScene140>();
    }


    /// <summary>
    /// A frame after the use and after the release lets the logic see the press and the release on
    /// separate frames.
    /// </summary>
    static void Click(int id)
    {
        Player.Use(id);
        Player.Frame();
        Player.Unuse(id);
        Player.Frame();
    }

    [Fact]
    public void PrepareSetsTheCountersTheLeverAndTheGreenPowerOnText()
    {
        Start();

        foreach (var name in new[] { "red_1", "red_2", "blue_1", "blue_2", "zona_alarm", "avtomat_OK" })
            Assert.Equal(0, Player.Var(name));
        Assert.Equal(1, Player.Var("lever"));
        // The colour is matched through Color's printed text, so the RGBA values must match the
        // logic's exactly.
        Assert.True(Saw("23  text colour " + new Color(0.01f, 0.59f, 0.03f, 1)));
        Assert.Equal(new[] { "Питание включено" }, TextsOn(23));
    }

    [Fact]
    public void TheThreadsPlay90CycleTestAndCheckThePowerOnceAtTheStart()
    {
        Start();

        Assert.True(Saw("90  plays"));
        // The counter goes 0, then 2 after one second, 1 after two and 2 again after three, so it
        // alternates each second after the first.
        Assert.Equal(0, Player.Var("test"));
        Player.Wait(1);
        Assert.Equal(2, Player.Var("test"));
        Player.Wait(1);
        Assert.Equal(1, Player.Var("test"));
        Player.Wait(1);
        Assert.Equal(2, Player.Var("test"));
        // avtomat is unset at the start, so Thread_2's single check ends the thread with nothing shown.
        Assert.Equal(0, Player.Var("avtomat_OK"));
        Assert.False(Saw("91  text colour") || Saw("29  enabled"));
    }

    [Theory]
    [InlineData(17, 28, 21, "avtomat")]
    [InlineData(59, 24, 65, "red_1")]
    [InlineData(58, 57, 63, "red_2")]
    [InlineData(61, 33, 67, "blue_1")]
    [InlineData(60, 55, 69, "blue_2")]
    public void ACollisionSwapsItsObjectsPlays88AndCounts(int mover, int target, int shown, string counter)
    {
        // The object that should appear is hidden at start, so its activation can only come from
        // the collision.
        Start(shown);
        Player.Collide(mover, target);

        Assert.False(Player.Get(mover).IsActive());
        Assert.True(Player.Get(shown).IsActive());
        Assert.True(Saw("88  plays"));
        Assert.Equal(1, Player.Var(counter));
    }

    [Theory]
    [InlineData(17)]
    [InlineData(59)]
    [InlineData(58)]
    [InlineData(61)]
    [InlineData(60)]
    public void TouchingTheAlarmZoneSetsTheAlarmAndLeavingItClearsIt(int mover)
    {
        Start();
        // The alarm follows contact: Collide sets zona_alarm to 1 and Part sets it back to 0,
        // whichever mover is used.
        Player.Collide(mover, 41);
        Assert.Equal(1, Player.Var("zona_alarm"));

        Player.Part(mover, 41);
        Assert.Equal(0, Player.Var("zona_alarm"));
    }

    [Fact]
    public void UsingThePowerSwitchTurnsThePowerOffAndUsingItsTwinTurnsItOnAgain()
    {
        // 39 starts hidden, so switching off has to show it in place of 26, and switching on swaps
        // them back.
        Start(39);
        Click(26);
        Assert.Equal("Питание выключено", TextsOn(23).Last());
        Assert.True(Saw("23  text colour " + new Color(1.0f, 0.24f, 0.24f, 1.0f)));
        Assert.True(Player.Get(39).IsActive());
        Assert.False(Player.Get(26).IsActive());
        Assert.Equal(0, Player.Var("lever"));

        Click(39);
        Assert.Equal("Питание включено", TextsOn(23).Last());
        Assert.True(Player.Get(26).IsActive());
        Assert.False(Player.Get(39).IsActive());
        Assert.Equal(1, Player.Var("lever"));
    }

    [Fact]
    public void ThePowerSwitchActsOnlyWhileItIsShown()
    {
        // With both switches hidden, a click changes nothing: the lever stays 1 and the text keeps
        // its single start message.
        Start(26, 39);
        Click(26);

        Assert.Equal(1, Player.Var("lever"));
        Assert.Equal(new[] { "Питание включено" }, TextsOn(23));
    }

    [Fact]
    public void TheLeverUpWithTheAlarmShows44And42AndPowerOffHidesThem()
    {
        Start(39);
        Player.Collide(17, 41);
        // One frame after the alarm collision is enough for 44 and 42 to appear while the lever is
        // up.
        Player.Frame();
        Assert.True(Player.Get(44).IsActive());
        Assert.True(Player.Get(42).IsActive());

        // The switch is used and never released; half a second is enough for the power off to
        // clear the alarm and hide both objects.
        Player.Use(26);
        Player.Wait(0.5);
        Assert.Equal(0, Player.Var("zona_alarm"));
        Assert.False(Player.Get(44).IsActive());
        Assert.False(Player.Get(42).IsActive());
    }

    [Fact]
    public void TheQuizRunsOnTestFromTheFirstQuestionToItsEnd()
    {
        Start(48, 50);
        // 52 moves the quiz on between answers; the six texts on 47 are three questions and their
        // replies, and 52's caption changes once, at the last step.
        foreach (var id in new[] { 52, 48, 52, 50, 52, 50, 52 }) Click(id);

        Assert.Equal(new[]
        {
            "Нужна ли спец одежда для работы?", "Отлично!", "Можно ли касаться оголенного провода?", "Отлично!",
            "В розетке постоянный ток?", "Можно приступать к работам",
        }, TextsOn(47));
        Assert.Equal(new[] { "Далее", "Завершить" }, TextsOn(52));
        Assert.False(Player.Get(47).IsActive());
        Assert.False(Player.Get(70).IsActive());
    }

    [Fact]
    public void PressingTheExitButtonRequestsTheNextScene()
    {
        Start();
        Player.Press(77);
        // After 0.3 seconds exactly one scene has been requested, and the button's last printed
        // state is released.
        Player.Wait(0.3);

        Assert.Equal(new[] { "18280eec-439a-47f0-9b6a-d02b42d5923d" }, Player.ScenesRequested);
        Assert.EndsWith("77  released", Last(77));
    }

    [Fact]
    public void TheEngineStartBuildsTheInputFieldAndSetsTheTextTool()
    {
        // The text tool exists before the logic starts, so the engine start sets its text instead
        // of logging a missing name.
        new GameObject("texttool").AddComponent<VarGetter<string>>();
        var logic = Player.Start<LogicOfScene140>();
        Player.Wait(0.5);

        Assert.True(logic.transform.Find("InputField3533").gameObject.activeSelf);
        var field = logic.transform.Find("InputField3533/HorizontalLayout/Input");
        Assert.Equal(48, field.Find("InputField/Text").GetComponent<UnityEngine.UI.Text>().fontSize);
        Assert.Equal("''", field.Find("Label").GetComponent<UnityEngine.UI.Text>().text);
        Assert.True(Saw("texttool  set to \"' Вот те и здрасте.' \""));
        Assert.True(Saw("texttool  set to \"' Ведь здравый смысл был еще у наших родителей"));
        Assert.False(Saw("'texttool'"));
    }

    [Fact]
    public void WithoutATextToolTheEngineStartLogsItsOwnErrorAndGoesOn()
    {
        Start();
        Player.Wait(0.5);

        // With no texttool, the missing name is logged twice and the logic keeps running.
        Assert.Equal(2, Player.Lines.Count(l => l.Contains("error  Несуществующее имя объекта 'texttool'")));

        // The signboard loop has run for several frames; its ObjectUse handler still runs once a use.
        Player.Use(5);
        // 5 is used and never released, so a single matching line shows the handler runs once per
        // use, not once per frame.
        Assert.Single(Player.Lines, l => l.Contains("Срабатывает, как будто бы свет погашен"));
    }
}
