using System.Linq;
using Host;
using Varwin.Types.GlobalVariables_488d367fec44447eacbe450107318f74;
using Xunit;

// The stand-in player is one static host, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GlobalVariablesTests
{
    /// <summary>
    /// Wraps the GlobalVariables object created in the constructor, so each test starts with no
    /// keys stored.
    /// </summary>
    readonly GlobalVariablesWrapper store;

    public GlobalVariablesTests()
    {
        Player.Reset();
        store = new GlobalVariablesWrapper(Player.CreateObject<GlobalVariables>("GlobalVariables"));
    }

    /// <summary>
    /// Re-reads Player.Lines on every access, so a count taken after more calls includes their
    /// errors too.
    /// </summary>
    static string[] Errors => Player.Lines.Where(l => l.Contains("error")).ToArray();

    [Fact]
    public void StoresTextNumbersAndBooleansUnderTheirKeys()
    {
        store.SetString("Ivan", "name");
        // The value arrives as text and comes back as the float 2.5f, so SetFloat converts its
        // argument before storing it.
        store.SetFloat("2.5", "x");
        store.SetBool(true, "done");

        Assert.Equal("Ivan", store.Get("name"));
        Assert.Equal(2.5f, store.Get("x"));
        Assert.Equal(true, store.Get("done"));
        Assert.True(store.Contains("x"));
        Assert.False(store.Contains("y"));
        Assert.Empty(Errors);
    }

    [Fact]
    public void RemoveDropsOneKeyAndClearDropsAll()
    {
        store.SetString("a", "first");
        store.SetString("b", "second");
        store.SetString("c", "third");

        store.Remove("first");
        Assert.False(store.Contains("first"));
        Assert.True(store.Contains("second"));

        store.ClearDictionary();
        Assert.False(store.Contains("second"));
        // A key removed by ClearDictionary reads back as null rather than throwing.
        Assert.Null(store.Get("third"));
    }

    [Fact]
    public void AValueThatDoesNotConvertIsRefusedAndNothingIsStored()
    {
        store.SetFloat("abc", "x");

        // One failed conversion logs exactly one error naming the method, the argument index and
        // the quoted value, and stores nothing.
        Assert.Contains("SetFloat: argument 0 (\"abc\")", Assert.Single(Errors));
        Assert.False(store.Contains("x"));
        Assert.Null(store.Get("x"));
    }

    [Fact]
    public void TheValueIsCheckedBeforeTheKey()
    {
        // Both arguments are bad here, yet only argument 0 is reported, so the value is checked
        // first and the call stops at the first failure.
        store.SetBool("maybe", new object());
        // "text" converts as a string value, so the failure falls to the key, argument 1.
        store.SetString("text", new object());

        Assert.Equal(2, Errors.Length);
        Assert.Contains("SetBool: argument 0", Errors[0]);
        Assert.Contains("SetString: argument 1", Errors[1]);
    }

    [Fact]
    public void AKeyThatDoesNotConvertIsAnsweredWithFalseAndNull()
    {
        Assert.False(store.Contains(new object()));
        Assert.Null(store.Get(new object()));
        Assert.All(Errors, e => Assert.Contains("argument 0", e));
        Assert.Equal(2, Errors.Length);
    }

    [Fact]
    public void AnExceptionInTheStoreIsLoggedWithTheObjectAndDoesNotEscape()
    {
        // A null key fails inside the store as an ArgumentNullException; the error is logged with
        // the object's name and Contains still answers false.
        Assert.False(store.Contains(null));

        Assert.Contains("GlobalVariables: ArgumentNullException", Assert.Single(Errors));
    }
}
