// The start: does the host's part and no more. It plays one scene with the actions given on the command
// line through the stand-in player, or drives a GlobalVariablesWrapper; see README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Host;
using Varwin;
using Varwin.Types.GlobalVariables_488d367fec44447eacbe450107318f74;

const string usage = "usage: example (140|141|142) [child P C...|type N TYPENAME|hidden N...|" +
    "press|release|use|unuse|on|off N|collide|part A B|wait S]... | example globals [set-string|set-float|set-bool K V|get|contains|remove K|clear]...";
var scenes = new Dictionary<string, Type>
{
    ["140"] = typeof(LogicOfScene140),
    ["141"] = typeof(LogicOfScene141),
    ["142"] = typeof(LogicOfScene142),
};
Console.OutputEncoding = Encoding.UTF8;
// This is the read position in args, shared by every reader below. It starts at 1 because args[0]
// names the scene or globals mode.
int i = 1;
// Parsing only collects closures. Setup ones run after the reset and before the scene starts, and
// actions run after it, so a bad word anywhere prints the usage before anything runs.
var setup = new List<Action>();
var actions = new List<Action>();
GlobalVariablesWrapper store = null;
try
{
    // && binds tighter than ||, so this fails when there are no arguments or when the first word
    // is neither globals nor a known scene.
    if (args.Length == 0 || args[0] != "globals" && !scenes.ContainsKey(args[0])) throw new FormatException();
    while (i < args.Length)
        if (args[0] == "globals") ReadGlobals();
        else ReadScene();
}
catch (FormatException)
{
    Console.Error.WriteLine(usage);
    return 2;
}
Player.Echo = true;
Player.Reset();
setup.ForEach(a => a());
if (args[0] != "globals") Player.Start(scenes[args[0]]);
actions.ForEach(a => a());
return 0;

void ReadScene()
{
    string word = args[i++];
    switch (word)
    {
        case "child": { int p = Number(); var c = Numbers(); setup.Add(() => Player.Children(p, c)); return; }
        case "type": { int n = Number(); string t = Word(); setup.Add(() => Player.SetType(n, t)); return; }
        case "hidden": { var h = Numbers(); setup.Add(() => Player.StartHidden(h)); return; }
        case "wait": { double s = double.Parse(Word(), CultureInfo.InvariantCulture); actions.Add(() => Player.Wait(s)); return; }
        case "collide": case "part":
        {
            int a = Number(), b = Number();
            // Each input here and below is followed by one frame, so a coroutine it started that
            // yields null resumes before the next input.
            actions.Add(() => { if (word == "collide") Player.Collide(a, b); else Player.Part(a, b); Player.Frame(); });
            return;
        }
    }
    Action<int> act = word switch
    {
        "press" => Player.Press, "release" => Player.Release, "use" => Player.Use, "unuse" => Player.Unuse,
        "on" => Player.Show, "off" => Player.Hide, _ => throw new FormatException(),
    };
    int id = Number();
    actions.Add(() => { act(id); Player.Frame(); });
}

void ReadGlobals()
{
    string word = args[i++];
    Action<GlobalVariablesWrapper> act = word switch
    {
        "set-string" or "set-float" or "set-bool" => Set(word, Word(), Word()),
        "get" => Key(k => w => Console.WriteLine($"get {k}: {Player.Describe(w.Get(k))}")),
        "contains" => Key(k => w => Console.WriteLine($"contains {k}: {w.Contains(k)}")),
        "remove" => Key(k => w => w.Remove(k)),
        "clear" => w => w.ClearDictionary(),
        _ => throw new FormatException(),
    };
    // The store is made on the first action that needs it and then reused, so a get after a set in
    // the same run sees the value.
    actions.Add(() => act(store ??= new GlobalVariablesWrapper(Player.CreateObject<GlobalVariables>("GlobalVariables"))));
}

Action<GlobalVariablesWrapper> Key(Func<string, Action<GlobalVariablesWrapper>> act) => act(Word());

// Called as Set(word, Word(), Word()), so on the command line the key comes before the value, the
// reverse of the wrapper's argument order.
Action<GlobalVariablesWrapper> Set(string word, string key, string value) => word switch
{
    "set-string" => w => w.SetString(value, key),
    "set-float" => w => w.SetFloat(value, key),
    _ => w => w.SetBool(value, key),
};

string Word() => i < args.Length ? args[i++] : throw new FormatException();

int Number() => int.TryParse(Word(), out int n) ? n : throw new FormatException();

int[] Numbers()
{
    var list = new List<int>();
    // Takes every following integer and stops at the first other word, so in child 1 2 3 hidden 4
    // the children of 1 are 2 and 3; no integer at all is a format error.
    while (i < args.Length && int.TryParse(args[i], out int n)) { list.Add(n); i++; }
    return list.Count > 0 ? list.ToArray() : throw new FormatException();
}
