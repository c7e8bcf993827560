/*
 * Drives LogicOfScene142 with a fixed set of objects hidden at start, checking wire lighting,
 * socket paths, the quiz, the counters and the loading of the next level. The helpers build the
 * parent–child structure the logic reads while it prepares. Zones makes children of a line and
 * gives them the custom zone type, and Wires makes hidden children of a group. So they must run
 * before Start, because the values read at preparation come from that structure. Touch and Answer
 * then feed collisions and uses with enough frames between them for each one to be handled before
 * the next.
 */
using System.Linq;
using Host;
using Varwin;
using Xunit;
using static Printed;

public class Scene142Tests
{
    /// <summary>
    /// Full type name given to zone objects through SetType.
    /// </summary>
    const string Zone = "Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a.CustomZoneWrapper";

    public Scene142Tests()
    {
        Player.Reset();
        // These objects must start hidden so the tests can see the logic show them; a test may add
        // more before calling Start.
        Player.StartHidden(38, 40, 42, 44, 75, 110, 120, 226, 96, 228, 231);
    }

    static void Start() => Player.Start<LogicOfScene142>();
    /// <summary>
    /// All is true on an empty list, so Active() and Inactive() with no ids both pass.
    /// </summary>
    static bool Active(params int[] ids) => ids.All(id => Player.Get(id).IsActive());
    static bool Inactive(params int[] ids) => ids.All(id => !Player.Get(id).IsActive());

    /// <summary>
    /// Children are attached first, then typed as zones, so the line's children carry the zone type
    /// when the logic reads them.
    /// </summary>
    static void Zones(int line, params int[] zones)
    {
        Player.Children(line, zones);
        foreach (var zone in zones) Player.SetType(zone, Zone);
    }

    /// <summary>
    /// Wires start hidden, so one that becomes active was lit by the logic.
    /// </summary>
    static void Wires(int group, params int[] wires)
    {
        Player.Children(group, wires);
        Player.StartHidden(wires);
    }

    /// <summary>
    /// A frame after every collision lets the logic handle each touch before the next, which the
    /// order-based tests depend on.
    /// </summary>
    static void Touch(params (int a, int b)[] pairs)
    {
        foreach (var (a, b) in pairs)
        {
            Player.Collide(a, b);
            Player.Frame();
        }
    }

    // The quiz looks at the answers every second frame, so an answer is held for two.
    static void Answer(int id)
    {
        Player.Use(id);
        Player.Wait(0.2);
        Player.Unuse(id);
        Player.Wait(1.5);
    }

    [Fact]
    public void PrepareReadsTheGroupsTheCountersAndTheThreeQuestions()
    {
        Wires(94, 801, 802);
        Wires(55, 401, 402);
        Zones(64, 301, 302);
        Player.Children(70, 501);
        Player.Children(71, 601);
        Zones(139, 311);
        Wires(212, 701, 702);
        Start();

        // Describe prints a list as its ids in brackets, so each group reads back as the children
        // attached above, in order.
        Assert.Equal("[801, 802]", Player.Describe(Player.Var("vse_zelenie")));
        Assert.Equal("[401, 402]", Player.Describe(Player.Var("vse_oranzhevie_provoda")));
        Assert.Equal("[301, 302]", Player.Describe(Player.Var("obshchaya_liniya")));
        Assert.Equal("[501]", Player.Describe(Player.Var("rozetka_1_DA")));
        Assert.Equal("[601]", Player.Describe(Player.Var("rozetka_1_NET")));
        Assert.Equal("[311]", Player.Describe(Player.Var("liniya_sveta")));
        Assert.Equal("[701, 702]", Player.Describe(Player.Var("vse_fiolotovie")));
        // The first wire not yet activated is the first child of each group: 401 for group 55 and
        // 701 for group 212.
        Assert.Same(Player.Get(401), Player.Var("pervii_ne_aktivirovannii_provod"));
        Assert.Same(Player.Get(701), Player.Var("per_ne_ak_fio"));
        // Expected start values of the counters, in the order of the names listed below.
        Assert.Equal(new object[] { 0, 2, 0, 1, 1, 1, 0, 1 },
            new[] { "sostoyanie", "uroven", "oshibki", "nomer_aktivatsii", "nomer_dlya_zelenikh", "nomer_aktivatsii_fio", "Pravilno", "nomer_voprosa" }.Select(Player.Var));
        // Only the string entries of Vse_voprosi are counted; three are expected.
        Assert.Equal(3, ((System.Collections.IList)Player.Var("Vse_voprosi")).Cast<object>().Count(q => q is string));
    }

    [Fact]
    public void TheRightOrderOpens38Then44And75()
    {
        Start();
        Touch((63, 53));
        // Touching 63 first opens only 38; 59 must come second to open 44 and 75.
        Assert.True(Active(38) && Inactive(44, 75));

        Touch((59, 53));
        Assert.True(Active(44, 75));
        // The right order leaves the mistake count at 0.
        Assert.Equal(0, Player.Var("oshibki"));
    }

    [Fact]
    public void TheWrongOrderOpens42Then40And75AndCountsAMistake()
    {
        Start();
        Touch((57, 53));
        Assert.True(Active(42) && Inactive(38, 40));

        Touch((66, 53));
        Assert.True(Active(40, 75));
        // The wrong order still opens its path, but adds one to oshibki.
        Assert.Equal(1, Player.Var("oshibki"));
    }

    [Fact]
    public void NothingOpensOutOfOrderOrWithout29()
    {
        // With 29 hidden, none of the four touches opens anything and no mistake is counted.
        Player.StartHidden(29);
        Start();
        Touch((59, 53), (66, 53), (63, 53), (57, 53));

        Assert.True(Inactive(38, 40, 42, 44, 75));
        Assert.Equal(0, Player.Var("oshibki"));
    }

    [Fact]
    public void ZonesOfLine64TouchedInOrderLightTheOrangeWiresOneByOne()
    {
        Zones(64, 301, 302);
        Wires(55, 401, 402);
        Start();
        Touch((302, 53));
        // Touching 302 first lights nothing, because the zones must be touched in child order,
        // starting with 301.
        Assert.True(Inactive(401, 402));

        Touch((301, 53));
        Assert.True(Active(401) && Inactive(402));
        Touch((302, 53));
        Assert.True(Active(402));
        Assert.Equal(2, Player.Var("sostoyanie"));
        // After both wires light, sostoyanie is 2 and the list is empty, because each lit wire is
        // removed from vse_oranzhevie_provoda.
        Assert.Equal("[]", Player.Describe(Player.Var("vse_oranzhevie_provoda")));
    }

    [Theory]
    [InlineData(70, 501, 63, 59, new[] { 38, 44, 75 })]
    [InlineData(71, 601, 57, 66, new[] { 42, 40, 75 })]
    public void AnActiveSocketTouchedBy176HidesItsPathsObjects(int sockets, int socket, int first, int second, int[] hides)
    {
        Player.Children(sockets, socket);
        Player.StartHidden(socket);
        Player.SetType(300, Zone);
        Start();
        // The socket is still hidden at the first touch of 176, so the path's objects stay shown.
        Touch((first, 53), (second, 53), (176, 300));
        Assert.True(Active(hides));

        Player.Show(socket);
        // Once the socket is shown, the same touch hides every object of its path.
        Touch((176, 300));
        Assert.True(Inactive(hides));
    }

    [Fact]
    public void ZonesOfLine139TouchedInOrderBy137LightThePurpleWires()
    {
        Zones(139, 311, 312);
        Wires(212, 701, 702);
        Start();
        Touch((137, 312));
        Assert.True(Inactive(701, 702));

        Touch((137, 311), (137, 312));
        Assert.True(Active(701, 702));
        // The counter starts at 1 and stands at 3 after both purple wires are lit.
        Assert.Equal(3, Player.Var("nomer_aktivatsii_fio"));
    }

    [Fact]
    public void AZoneTouching100LightsTheGreenWireTheCounterPointsAt()
    {
        Wires(94, 801, 802, 803);
        Player.SetType(300, Zone);
        Start();
        Touch((300, 100));
        Assert.True(Active(801) && Inactive(802, 803));

        // Four touches for three wires: the last finds no wire left, and still no error is
        // printed.
        Touch((300, 100), (300, 100), (300, 100));
        Assert.True(Active(802, 803));
        Assert.False(Saw("error"));
    }

    [Theory]
    [InlineData(233, 236, 228)]
    [InlineData(233, 238, 231)]
    [InlineData(235, 236, 228)]
    [InlineData(235, 238, 231)]
    public void APlugInItsZoneLightsItsLampAndHidesItselfAndTheZone(int plug, int zone, int lamp)
    {
        Player.SetType(236, Zone);
        Player.SetType(238, Zone);
        Start();
        Touch((plug, zone));

        // The plug and the zone hide themselves, and the matching lamp lights, whichever plug is
        // used.
        Assert.True(Active(lamp) && Inactive(plug, zone));
    }

    [Fact]
    public void TheQuizAsksThreeQuestionsThenHidesItselfAndPlays229()
    {
        Start();
        Answer(195);
        Answer(193);
        Answer(193);
        // The extra wait covers the last reply before the quiz hides itself and plays 229.
        Player.Wait(1.5);

        Assert.Equal(new[]
        {
            "Можно ли монтировать проводку вплотную к окну?", "Отлично", "Допустимо ли проводить монтаж кабеля по диагонали? ",
            "Неверно", "Стандартная высота установки выключателя 90 см?", "Отлично",
        }, TextsOn(191));
        Assert.True(Inactive(191, 193, 195));
        Assert.True(Saw("229  plays"));
    }

    [Fact]
    public void TheThirdQuestionHasItsAnswersSwapped()
    {
        Start();
        Answer(195);
        Answer(195);
        Answer(195);

        // Keeping only the texts without "?" leaves the three replies; the same answer is right
        // twice and wrong on the third question.
        Assert.Equal(new[] { "Отлично", "Отлично", "Неверно" }, TextsOn(191).Where(t => !t.Contains('?')));
    }

    [Fact]
    public void TheWatchersSetTheLevelShow38AndLogTheCountEachSecond()
    {
        Start();
        Player.Show(75);
        Player.Show(110);
        Player.Frame();

        Assert.Equal(3, Player.Var("uroven"));
        // Showing 75 and 110 gives uroven 3 and sostoyanie -1 within one frame, and shows 38.
        Assert.Equal(-1, Player.Var("sostoyanie"));
        Assert.True(Active(38));
        Player.Wait(2);
        // Over two seconds the count is logged twice, each line ending in a literal backslash-n.
        Assert.Equal(2, Player.Lines.Count(l => l.EndsWith("log  0\\n")));
    }

    [Fact]
    public void EachCorrectWiringAddsOneAndTheSound240LoopsFromTheStart()
    {
        Start();
        Assert.True(Saw("240  plays looped"));

        foreach (var (id, count) in new[] { (120, 1), (226, 2), (96, 3) })
        {
            Player.Show(id);
            Player.Frame();
            // Showing 120, 226 and 96 in turn raises Pravilno to 1, 2 and 3.
            Assert.Equal(count, Player.Var("Pravilno"));
        }
    }

    [Fact]
    public void TheResultShowsTheCountAndUsing175WithBothLampsLoadsTheNextLevel()
    {
        Start();
        Player.Show(226);
        Player.Wait(0.3);
        // The result text holds a literal backslash-n before the count out of 3.
        Assert.Contains(TextsOn(191), t => t.StartsWith("Правильно проведённых проводок \\n1из 3"));

        Player.Use(175);
        Player.Wait(0.3);
        // Using 175 before both lamps are lit plays 227 and requests no scene.
        Assert.Empty(Player.ScenesRequested);
        Assert.True(Saw("227  plays"));

        Player.Show(228);
        Player.Show(231);
        Player.Wait(0.3);
        // Once 228 and 231 are both shown, the held use of 175 leads to the next level being
        // requested.
        Assert.Contains("5449ab5e-e7ea-4563-9d84-185e1084277a", Player.ScenesRequested);
    }
}
