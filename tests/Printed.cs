using System.Linq;
using Host;

/// <summary>What the scene tests read from the lines the stand-in player printed.</summary>
static class Printed
{
    public static bool Saw(string text) => Player.Lines.Any(l => l.Contains(text));
    public static string Last(int id) => Player.Lines.Last(l => l.Contains($"  {id}  "));
    public static string[] TextsOn(int id) => Player.Lines.Where(l => l.Contains($"  {id}  text \"")).Select(l => l.Split('"')[1]).ToArray();
}
