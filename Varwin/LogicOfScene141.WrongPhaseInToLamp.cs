/*
 * Runs a frame-by-frame coroutine for scene 141 that watches two interactable objects. Each pass
 * checks whether object 38 or object 27 is in use and records a value for each in the scene fields
 * Sf_L_in and Sf_L_lamp. When the two recorded values together reach 140, it activates object 22
 * and plays object 74. After a one-second realtime wait, it clears both fields and adds one to
 * WRONG. Otherwise it waits a single frame and checks again.
 */
using System;
using System.Collections.Generic;
using Varwin;
using UnityEngine;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;
using Microsoft.CSharp.RuntimeBinder;
namespace Varwin
{
    
    public partial class LogicOfScene141 : SceneLogic
    {
        # pragma warning disable 162
        private sealed partial class WrongPhaseInToLampLoop : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// The value 0 is the first call, 1 is after the one-second wait, 2 is the next frame
            /// and 3 is the end. Each case sets -1 first, so the default branch ends iteration if a
            /// step does not finish.
            /// </summary>
            private int state;
            private object current;
            /// <summary>
            /// This must be set before the first MoveNext, because even state 0 goes straight on
            /// into the checks, which read it.
            /// </summary>
            public LogicOfScene141 scene141;
            /// <summary>
            /// The logger is only created in state 0, so iteration has to begin there.
            /// </summary>
            private IBlocklyLogger logger;
            [System.Diagnostics.DebuggerHiddenAttribute]
            public WrongPhaseInToLampLoop(int state)
            {
                this.state = state;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            void System.IDisposable.Dispose()
            {
            }
        }
        
        private sealed partial class WrongPhaseInToLampLoop : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            bool System.Collections.IEnumerator.MoveNext()
            {
            	switch (this.state)
            	{
            		default:
            			return false;
            		case 0:
            			this.state = -1;
            			this.logger = BlocklyLogger.EnterScope("`05)1W`#ex9)m2xhNJd`");
            			this.logger.Log("_B9{#r|mSffHI^(NXXWk");
            			break;
            		case 1:
            			this.state = -1;
            			this.logger.Log("co*{a[Ac{Xd8(m)/G(Pg");
            			// Both fields are cleared after the wait, so the sum has to be built again
            			// by new use of the objects.
            			scene141.Sf_L_in.Value = 0;
            			this.logger.Log("W~7P`e#7/;zY8ox_WPir");
            			scene141.Sf_L_lamp.Value = 0;
            			this.logger.Log("c8%s?OUqI}fL_dBR4|aG");
            			scene141.WRONG.Value = VMath.Sum(scene141.WRONG.Value, 1);
            			this.current = null;
            			// This yields null so the coroutine waits one frame and then rechecks from
            			// state 2.
            			this.state = 2;
            			return true;
            		case 2:
            			this.state = -1;
            			break;
            		case 3:
            			this.state = -1;
            			this.logger = null;
            			return false;
            	}
            	this.logger.Log("NDR7D3!=s0q1|ee?:*h4");
            	if (VCompare.NotEmpty(((dynamic) scene141.Collection.Get(38).GetBehaviour<InteractionBehaviour>()).IsUsing()))
            	{
            		this.logger.Log("oWm5j@Im?;t4OUW`hni2");
            		scene141.Sf_L_in.Value = 30;
            	}
            	this.logger.Log("gWl,r]#+}v)G9u,nty(0");
            	if (VCompare.NotEmpty(((dynamic) scene141.Collection.Get(27).GetBehaviour<InteractionBehaviour>()).IsUsing()))
            	{
            		this.logger.Log("+gq:Nol]8Yb3Wa?0yRPZ");
            		scene141.Sf_L_lamp.Value = 110;
            	}
            	this.logger.Log(")Dgw[ybqg!.3C;OM3VtS");
            	// The fields keep their values from one frame to the next. Using object 38 on one
            	// frame gives 30, and using object 27 later gives 110, which makes 140. Either
            	// field alone never matches.
            	if (VCompare.NotEmpty(VCompare.Equals(VMath.Sum(scene141.Sf_L_in.Value, scene141.Sf_L_lamp.Value), 140)))
            	{
            		this.logger.Log("ruvoBDzjd@Zo}VU^b#*Y");
            		scene141.Collection.Get(22).Activate();
            		this.logger.Log("hEoTLd%D:!a1T#7vp?4D");
            		((dynamic) scene141.Collection.Get(74)).Play();
            		this.logger.Log("k`Lpc-ye#W2cRNZe%8Q5");
            		// The coroutine resumes in state 1 once one unscaled second has passed.
            		this.current = new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
            		this.state = 1;
            		return true;
            	}
            	// With no match, it waits one frame and loops back through state 2.
            	this.current = null;
            	this.state = 2;
            	return true;
            }

            object System.Collections.Generic.IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            void System.Collections.IEnumerator.Reset()
            {
                // This cannot be rewound; a new instance is needed to run again.
                throw new System.NotSupportedException();
            }

            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }
        }
        #pragma warning restore 162
    }
}
