/*
 * Wires up this scene's runtime logic. Setup subscribes change handlers to ten Sf_ values and to
 * WRONG, then starts the scene's coroutines in a fixed order. Events binds press and release
 * handlers to five Collection objects by handler name. Each step logs inside a BlocklyLogger scope
 * that is entered first and exited last. Objects come from Collection by integer id and are called
 * through dynamic, so their member names are resolved only at runtime.
 */
using System.Collections;
using UnityEngine;

namespace Varwin
{
    public partial class LogicOfScene141 : SceneLogic
    {
        /// <summary>
        /// Events registers this method by its name string for the ButtonReleased event of object
        /// 57. It releases object 57, waits, then clears the text of object 58.
        /// </summary>
        IEnumerator ButtonReleasedHandler5(Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("D^o2UOcN3iSvYIeRKqgI");
            logger.Log("Z7_k0Y8iPZ[S;G?W`J#O");
            // The cast to dynamic means a missing Release member fails at runtime with a binder
            // exception, not at compile time. Yielding the started coroutine makes this handler
            // wait until the release finishes.
            yield return StartCoroutine(((dynamic)Collection.Get(57)).Release());
            logger.Log("7K-aLZUol1LO:Mv^N23Z");
            // Realtime waiting uses unscaled time, so a changed Time.timeScale does not stretch or
            // shorten this one-second pause.
            yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
            logger.Log("iK;!(iCZnrE0sW/IVfpi");
            yield return StartCoroutine(((dynamic)Collection.Get(58)).Text(""));
            // The scope is exited only if every step above completes, because an exception skips
            // this line.
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// The counter starts at zero, so the loop body never runs and the method yields true on
        /// its first step.
        /// </summary>
        protected override IEnumerator PrepareScene()
        {
            var runningCoroutinesCounter = 0;
            while (runningCoroutinesCounter > 0)
            {
                yield return null;
            }

            yield return true;
        }

        protected override void OnPlatformModeChangedToVr()
        {
        }

        protected override void OnPlatformModeChangedToDesktop()
        {
        }

        /// <summary>
        /// The ValueChanged handlers are subscribed before any coroutine starts. Any change events
        /// raised by the zeroing in SetInstallationVariables would therefore already reach them.
        /// </summary>
        protected override void Setup()
        {
            Sf_G_in.ValueChanged += OnValueChanged__Sf_G_in;
            Sf_N_in.ValueChanged += OnValueChanged__Sf_N_in;
            Sf_L_in.ValueChanged += OnValueChanged__Sf_L_in;
            Sf_L_lamp.ValueChanged += OnValueChanged__Sf_L_lamp;
            Sf_G_roz.ValueChanged += OnValueChanged__Sf_G_roz;
            Sf_N_lamp.ValueChanged += OnValueChanged__Sf_N_lamp;
            Sf_L_switch.ValueChanged += OnValueChanged__Sf_L_switch;
            Sf_L_roz.ValueChanged += OnValueChanged__Sf_L_roz;
            Sf_N_switch.ValueChanged += OnValueChanged__Sf_N_switch;
            Sf_N_roz.ValueChanged += OnValueChanged__Sf_N_roz;
            WRONG.ValueChanged += OnValueChanged__WRONG;
            // Unity runs a coroutine synchronously up to its first yield. SetInstallationVariables
            // has no yield before its end, so all values are zeroed before the loops below begin.
            StartCoroutine(SetInstallationVariables());
            StartCoroutine(EmptyBlock1());
            StartCoroutine(GroundInToSocketLoop());
            StartCoroutine(EmptyBlock2());
            StartCoroutine(NeutralInToLampLoop(null));
            StartCoroutine(EmptyBlock3());
            StartCoroutine(PhaseInToSwitchLoop());
            StartCoroutine(killEvent(null));
            StartCoroutine(EmptyBlock4());
            // This coroutine is an object built directly rather than returned by a method. It
            // receives this scene through its scene141 field and starts from the value 0.
            StartCoroutine(new WrongPhaseInToLampLoop(0) { scene141 = this });
            StartCoroutine(EmptyBlock5());
            StartCoroutine(NeutralInToSocketLoop());
            StartCoroutine(WrongNeutralInToSwitchLoop());
            StartCoroutine(ExitButtonLoop());
        }

        /// <summary>
        /// Registers a press and a release handler on objects 49, 53, 55, 51 and 57. Each handler
        /// is named by a string, so a renamed handler method needs its string here changed as well.
        /// </summary>
        protected override void Events()
        {
            var ev = BlocklyLogger.EnterScope("hew;(:NWG%OZOqir32@?");
            ev.Log("W|{`_FFA7c.($y~}.@@H");
            LogicUtils.AddEventHandler(
                this,
                Collection.Get(49),
                "ButtonPressed",
                "ButtonPressedHandler1"
            );
            ev.Log(")}s8FZdvVw:;1epS]xg1");
            LogicUtils.AddEventHandler(
                this,
                Collection.Get(53),
                "ButtonPressed",
                "ButtonPressedHandler2"
            );
            ev.Log(";e6O}jH-*E(:u3Bh_3(R");
            LogicUtils.AddEventHandler(
                this,
                Collection.Get(49),
                "ButtonReleased",
                "ButtonReleasedHandler1"
            );
            ev.Log(".eg8rh%fDr!h`WJdyL-u");
            LogicUtils.AddEventHandler(
                this,
                Collection.Get(53),
                "ButtonReleased",
                "ButtonReleasedHandler2"
            );
            ev.Log("XI4;Wj,Fr|2^I/8C%tXM");
            LogicUtils.AddEventHandler(
                this,
                Collection.Get(55),
                "ButtonPressed",
                "ButtonPressedHandler3"
            );
            ev.Log("Sjn[2eWT_6]($W!$X0vs");
            LogicUtils.AddEventHandler(
                this,
                Collection.Get(51),
                "ButtonPressed",
                "ButtonPressedHandler4"
            );
            ev.Log("kmAcu$EyZ]-=cf7HfYs^");
            LogicUtils.AddEventHandler(
                this,
                Collection.Get(55),
                "ButtonReleased",
                "ButtonReleasedHandler3"
            );
            ev.Log("b}Gv;nbywy3hBL3!T{-)");
            LogicUtils.AddEventHandler(
                this,
                Collection.Get(51),
                "ButtonReleased",
                "ButtonReleasedHandler4"
            );
            ev.Log("M%}STw+n#Hz1yA66gC|Z");
            LogicUtils.AddEventHandler(
                this,
                Collection.Get(57),
                "ButtonPressed",
                "ButtonPressedHandler5"
            );
            ev.Log("z6p:J(]t-#-$/`2wic-=");
            LogicUtils.AddEventHandler(
                this,
                Collection.Get(57),
                "ButtonReleased",
                "ButtonReleasedHandler5"
            );
            BlocklyLogger.ExitScope(ev);
        }

        /// <summary>
        /// Starts playback on object 71 and then resets every Sf_ value to 0. The single yield at
        /// the end lets it finish in the frame it was started.
        /// </summary>
        IEnumerator SetInstallationVariables()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("6=_n4Mg_$V4t3bIV5FOJ");
            logger.Log("(S-+nyX9HrtuTYO/=2^r");
            logger.Log("GE?N)hx(9BWiQ(@.;mKA");
            ((dynamic)Collection.Get(71)).Play();
            logger.Log("|Q%f!P@-Tjx*.f(.=c.=");
            Sf_G_in.Value = 0;
            logger.Log("{F9WJl1s|=Cp490R!|rr");
            Sf_G_roz.Value = 0;
            logger.Log("c_[5OKGM4Y0!7oDOUmV|");
            Sf_L_in.Value = 0;
            logger.Log("P9;Z2SbXjU|E:T.4`oxC");
            Sf_L_lamp.Value = 0;
            logger.Log("WtI;!(s/x*HNNFc[j{k!");
            Sf_L_roz.Value = 0;
            logger.Log("E2*lGLVxv-k$$jv2mQg(");
            Sf_L_switch.Value = 0;
            logger.Log("Yv^O/._%`V+|K,#5rde4");
            Sf_N_in.Value = 0;
            logger.Log("(H^WM=htdaoD0PX/MbiF");
            Sf_N_lamp.Value = 0;
            logger.Log("#bk-Q+WTUVQ@HmvB5:h/");
            Sf_N_roz.Value = 0;
            logger.Log("TUvZIj{l#O+J(,`~1^)K");
            Sf_N_switch.Value = 0;
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }

        /// <summary>
        /// Each EmptyBlock method only enters and exits a logging scope and then yields once. Setup
        /// interleaves them between the real loops, so their log entries mark the start order.
        /// </summary>
        internal static IEnumerator EmptyBlock1()
        {
            BlocklyLogger.ExitScope(BlocklyLogger.EnterScope("=^F_qYA=;A^zl0-R:b%4"));
            yield return null;
        }

        internal static IEnumerator EmptyBlock2()
        {
            BlocklyLogger.ExitScope(BlocklyLogger.EnterScope("D?(IVMX/1+38SmsgJ8`0"));
            yield return null;
        }

        internal static IEnumerator EmptyBlock3()
        {
            BlocklyLogger.ExitScope(BlocklyLogger.EnterScope("Z4K{K9k901c4,7g}Tq?H"));
            yield return null;
        }

        internal static IEnumerator EmptyBlock4()
        {
            BlocklyLogger.ExitScope(BlocklyLogger.EnterScope("6~i1:KCu%E{N{_WqVtM/"));
            yield return null;
        }

        internal static IEnumerator EmptyBlock5()
        {
            BlocklyLogger.ExitScope(BlocklyLogger.EnterScope("@@RnU{uOFKZ?8|{51OUa"));
            yield return null;
        }
    }
}
