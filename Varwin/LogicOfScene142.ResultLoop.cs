/*
 * Coroutine that repeatedly checks scene objects and reacts with text, a sound or a scene load.
 * MoveNext runs one step per call and uses state to pick where to resume. After the check that
 * follows the switch, the coroutine either shows a text on object 191 and resumes in case 1, or
 * resumes in case 3. Case 3 breaks back to the same check, so the cycle repeats until a step
 * returns false. The owner field must be set before the first MoveNext, because every step reads
 * owner.Collection.
 */
namespace Varwin
{
    public partial class LogicOfScene142 : SceneLogic
    {
        private sealed partial class ResultLoop : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            bool System.Collections.IEnumerator.MoveNext()
            {
                // Each case first sets state to -1, so a call made while a step is running, or
                // after a step threw, lands in default and ends the enumeration.
                switch (state)
                {
                    default:
                        {
                            return false;
                        }

                    // The logger scope is opened once, here. Every later state depends on logger being
                    // non-null.
                    case 0:
                        {
                            state = -1;
                            logger = BlocklyLogger.EnterScope("x9Be5zVs.]Cra^g^Lcn1");
                            logger.Log("@k|zFWMsff1UJI!Vwy+D");
                            break;
                        }

                    // Resumes after the text coroutine on object 191 has finished.
                    case 1:
                        {
                            state = -1;
                            logger.Log("5lY^]K2R%~GV)_l-Qu0L");
                            owner.Collection.Get(236).Activate();
                            logger.Log("{O/lH8UcE3E(a:LuPr4V");
                            owner.Collection.Get(238).Activate();
                            logger.Log("2n],5Gh~)qE1a({RPP@o");
                            // All three conditions must hold: object 175's InteractionBehaviour
                            // reports IsUsing, and objects 228 and 231 are both active. If 175 is
                            // in use but 231 is inactive, the sound branch below runs instead.
                            if (VCompare.NotEmpty(VCompare.NotEmpty(((dynamic)owner.Collection.Get(175).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>()).IsUsing()) && VCompare.NotEmpty(VCompare.NotEmpty(owner.Collection.Get(228).IsActive()) && VCompare.NotEmpty(owner.Collection.Get(231).IsActive()))))
                            {
                                logger.Log("|u.;{($qZcIo+r:++V_9");
                                current = null;
                                state = 2;
                                // Yields one frame before loading the scene in case 2.
                                return true;
                            }

                            logger.Log("k.rra)dG?nX{%9$4c+l_");
                            owner.StartCoroutine(((dynamic)owner.Collection.Get(227)).PlaySound());
                            current = null;
                            state = 3;
                            return true;
                        }

                    // Loads the scene, then falls into the same sound and case 3 path as the else
                    // branch of case 1.
                    case 2:
                        {
                            state = -1;
                            Scene.Load("5449ab5e-e7ea-4563-9d84-185e1084277a");
                            logger.Log("k.rra)dG?nX{%9$4c+l_");
                            owner.StartCoroutine(((dynamic)owner.Collection.Get(227)).PlaySound());
                            current = null;
                            state = 3;
                            return true;
                        }

                    // Breaks to the shared check after the switch, which gives the repeating
                    // cycle.
                    case 3:
                        {
                            state = -1;
                            break;
                        }

                    // Drops the logger and ends the coroutine, so later calls reach default.
                    case 4:
                        {
                            state = -1;
                            logger = null;
                            return false;
                        }
                }

                logger.Log("}BVE;Cir.D1iaEJ,,;K|");
                // Objects 226, 96 and 120 are ORed together. With 226 inactive and 96 active, the
                // branch is taken.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.NotEmpty(owner.Collection.Get(226).IsActive()) || VCompare.NotEmpty(owner.Collection.Get(96).IsActive())) || VCompare.NotEmpty(owner.Collection.Get(120).IsActive())))
                {
                    logger.Log("@%+;c~V]2+ZKBO:c-J;+");
                    owner.Collection.Get(191).Activate();
                    logger.Log("g|gMN_,g7Qwt:.ntmjnD");
                    // Yielding the Coroutine from StartCoroutine makes Unity resume this
                    // enumerator only after the Text coroutine completes. The message includes
                    // owner.Pravilno.Value.
                    current = owner.StartCoroutine(((dynamic)owner.Collection.Get(191)).Text(VString.Concat("Правильно проведённых проводок ", System.Environment.NewLine, owner.Pravilno.Value, "из 3 ", "Можешь перейти в следующий уровень нажав на распределительную коробку")));
                    state = 1;
                    return true;
                }

                // With none of the three objects active, waits one frame and checks again through
                // case 3.
                current = null;
                state = 3;
                return true;
            }

            object System.Collections.Generic.IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return current;
                }
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            void System.Collections.IEnumerator.Reset()
            {
                // The step sequence cannot be restarted, so Reset is not supported.
                throw new System.NotSupportedException();
            }

            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return current;
                }
            }
        }

        private sealed partial class ResultLoop : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            private int state;
            private object current;
            public LogicOfScene142 owner;
            private IBlocklyLogger logger;

            [System.Diagnostics.DebuggerHiddenAttribute]
            public ResultLoop(int state)
            {
                // The state argument chooses the entry case. Case 0 starts from the beginning and
                // opens the logger scope.
                this.state = state;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            void System.IDisposable.Dispose()
            {
            }
        }
    }
}
