namespace Varwin
{
    /// <summary>
    /// The blocks' own variables that LogicOfScene140.EngineStart.cs reads: the names of the scene objects it looks
    /// up, as its error messages quote them, and flags and texts that start at their type's default.
    /// </summary>
    public partial class LogicOfScene140 : SceneLogic
    {
        private string _4445texttool = "texttool";
        private string _3432imya1 = "Световое табло";
        private string _3432imya10114 = "imya";
        private string _3432imya;
        private bool _6405textfield;
        private bool _6913bilburdvkl;
        private bool LVariableValue;
        private bool HVariableValue;
        private bool HVariableValue0114;
        private bool _8968spPoll;
        private string _4458nothing;
        private string _0473name;
        private string _8059logicText3534;
        private string _5986vkl;
        private string _9243cuhcusvenierabrali;
        private string _60542835;
        private string _8835sobytieobjectuse;
        private string _0717cooldown;
        private float _6252d;
    }
}
