/*
 * Two coroutine enumerators for the scene logic, which Unity drives one MoveNext per frame. Each
 * polls a condition on objects fetched by number from logic.Collection. ExitButtonLoop waits until
 * object 77 reports a press, then loads another scene and waits for object 77's Release coroutine
 * to finish. WorkClothesQuestionLoop waits until object 52 is in use while logic.test.Value is 0,
 * then swaps which objects are active and waits for object 47 to show a question text. Both write
 * progress to a BlocklyLogger scope that is opened when they start.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using Varwin.Data;
using Varwin.Data.Lib;
using Varwin.Core.Behaviours;
using UnityEngine.UI;
using TMPro;
using Varwin;
using Varwin.Core;
using Varwin.Helpers;
using Varwin.PlatformAdapter;
using Varwin.WWW;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Data.ServerData;
using Varwin.Loggers;
using Varwin.Public;
using Varwin.Public.BlocklyRunTime;
namespace Varwin
{
    public partial class LogicOfScene140 : SceneLogic
    {
        
        /// <summary>
        /// Enumerator for the exit-button coroutine; its state field drives a small jump table, and
        /// -1 while running makes a re-entrant call return false.
        /// </summary>
        private sealed class ExitButtonLoop : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// 0 is the start, 1 runs the exit actions after a press, 2 finishes after Release, 3
            /// resumes polling after an idle frame, and any other value ends the enumeration.
            /// </summary>
            private int state;
            private object current;
            /// <summary>
            /// Must be set before the first MoveNext, because every path except the terminal ones
            /// dereferences it.
            /// </summary>
            public LogicOfScene140 logic;
            private IBlocklyLogger logger;
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public ExitButtonLoop(int state)
            {
                this.state = state;
            }
            
            /// <summary>
            /// Releases nothing, so a logger scope opened in state 0 is closed only when state 2
            /// runs.
            /// </summary>
            [System.Diagnostics.DebuggerHiddenAttribute()]
            void System.IDisposable.Dispose()
            {
            }
            
            bool System.Collections.IEnumerator.MoveNext()
            {
                switch (this.state)
                {
                    case 0:
                        this.state = -1;
                        // The scope stays open across all polling frames until the exit path
                        // closes it.
                        this.logger = BlocklyLogger.EnterScope(scopeId: "p%Ng@Em)@{u)Sfm2D,c/");
                        this.logger.Log("xW+NLiXfT1AgpiKf)?%,");
                        break;
                    case 1:
                        this.state = -1;
                        Scene.Load("18280eec-439a-47f0-9b6a-d02b42d5923d");
                        this.logger.Log("i#m~=-#gu/`LsG-Mh6qT");
                        // Scene.Load runs first; yielding the returned Coroutine makes Unity
                        // resume this enumerator in state 2 only after Release completes.
                        this.current = logic.StartCoroutine(((dynamic)logic.Collection.Get(77)).Release());
                        this.state = 2;
                        return true;
                    case 2:
                        this.state = -1;
                        this.logger.Log("QnTWq+9G%+8l6){}kpK(");
                        // Returning false here ends the coroutine, so the exit actions run at most
                        // once.
                        BlocklyLogger.ExitScope(scope: this.logger);
                        return false;
                    case 3:
                        this.state = -1;
                        break;
                    case 4:
                        this.state = -1;
                        this.logger = null;
                        return false;
                    default:
                        return false;
                }
                this.logger.Log("kvyedBAlib6YCOJo0vR?");
                // The call is dynamic and is bound at runtime, so a missing ButtonPressedChecker
                // throws when the first poll happens. VCompare.NotEmpty turns the result into the
                // branch decision.
                if (VCompare.NotEmpty(((dynamic)logic.Collection.Get(77)).ButtonPressedChecker()))
                {
                    this.logger.Log("j{w+%mL`0lT2$[eaXH+0");
                    // Yielding null defers the exit actions by one frame; Unity's next MoveNext
                    // enters state 1.
                    this.current = null;
                    this.state = 1;
                    return true;
                }
                this.current = null;
                // No press yet, so the next frame enters state 3, which breaks back into this
                // check and repeats the poll.
                this.state = 3;
                return true;
            }
            
            object System.Collections.Generic.IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute()]
                get
                {
                    return this.current;
                }
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            void System.Collections.IEnumerator.Reset()
            {
                // The state cannot be rewound, so a new instance is needed to run the loop again.
                throw new System.NotSupportedException();
            }
            
            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute()]
                get
                {
                    return this.current;
                }
            }
        }
        
        /// <summary>
        /// Enumerator for the work-clothes question; it has the same state layout but never ends on
        /// its own, because both branches return to polling.
        /// </summary>
        private sealed class WorkClothesQuestionLoop : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            private int state;
            private object current;
            public LogicOfScene140 logic;
            private IBlocklyLogger logger;
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public WorkClothesQuestionLoop(int state)
            {
                this.state = state;
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            void System.IDisposable.Dispose()
            {
            }
            
            bool System.Collections.IEnumerator.MoveNext()
            {
                switch (this.state)
                {
                    case 0:
                        this.state = -1;
                        this.logger = BlocklyLogger.EnterScope(scopeId: "^pReQ.J]wQ/kS{:,UTI%");
                        this.logger.Log("c+6*nM3YC(6JY6BfN*uS");
                        break;
                    case 1:
                        this.state = -1;
                        // After the Text coroutine finishes, one more frame passes before state 2
                        // re-runs the check.
                        this.current = null;
                        this.state = 2;
                        return true;
                    case 2:
                        this.state = -1;
                        break;
                    case 3:
                        this.state = -1;
                        this.logger = null;
                        return false;
                    default:
                        return false;
                }
                this.logger.Log("4[F,oriKI@weD.tK_B3r");
                // Both parts must hold: object 52's InteractionBehaviour reports IsUsing, and
                // logic.test.Value equals 0. For example, with test at 1 the branch is skipped and
                // polling continues every frame.
                if (VCompare.NotEmpty(VCompare.NotEmpty(((dynamic)logic.Collection.Get(52).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>()).IsUsing()) && VCompare.NotEmpty(VCompare.Equals(logic.test.Value, 0))))
                {
                    this.logger.Log("6Ng;Lc9QHJ%rT6oG}~m]");
                    // Deactivates 52 before 48 and 50 are activated, so these steps happen within
                    // a single frame.
                    logic.Collection.Get(52).Deactivate();
                    this.logger.Log("`UzGN1h#b{1KEWfklP8P");
                    logic.Collection.Get(48).Activate();
                    this.logger.Log("GZD-@FI=R?uD%aPE#p_Z");
                    logic.Collection.Get(50).Activate();
                    this.logger.Log("wCM%fNAKC[+e-v,d+XSc");
                    // Yields the Text coroutine so that polling waits until object 47 has finished
                    // showing the question.
                    this.current = logic.StartCoroutine(((dynamic)logic.Collection.Get(47)).Text("Нужна ли спец одежда для работы?"));
                    this.state = 1;
                    return true;
                }
                this.current = null;
                // The condition is false, so the coroutine idles one frame and state 2
                // re-evaluates it.
                this.state = 2;
                return true;
            }
            
            object System.Collections.Generic.IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute()]
                get
                {
                    return this.current;
                }
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            void System.Collections.IEnumerator.Reset()
            {
                throw new System.NotSupportedException();
            }
            
            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute()]
                get
                {
                    return this.current;
                }
            }
        }
    }
}
