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
        private sealed partial class at : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            private int lv;
            private object lw;
            public LogicOfScene141 lx;
            private IBlocklyLogger ly;
            [System.Diagnostics.DebuggerHiddenAttribute]
            public at(int state)
            {
                this.lv = state;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            void System.IDisposable.Dispose()
            {
            }
        }
        
        private sealed partial class at : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            bool System.Collections.IEnumerator.MoveNext()
            {
            	LogicOfScene141 scene141 = this.lx;
            	switch (this.lv)
            	{
            		default:
            			return false;
            		case 0:
            			this.lv = -1;
            			this.ly = BlocklyLogger.EnterScope("`05)1W`#ex9)m2xhNJd`");
            			this.ly.Log("_B9{#r|mSffHI^(NXXWk");
            			break;
            		case 1:
            			this.lv = -1;
            			this.ly.Log("co*{a[Ac{Xd8(m)/G(Pg");
            			// Both values are cleared only after the wait, so a pass that finds the
            			// sum still at 140 activates and plays again and adds another mistake.
            			scene141.Sf_L_in.Value = 0;
            			this.ly.Log("W~7P`e#7/;zY8ox_WPir");
            			scene141.Sf_L_lamp.Value = 0;
            			this.ly.Log("c8%s?OUqI}fL_dBR4|aG");
            			// One mistake is added per completed wait, after both values have been
            			// reset to zero.
            			scene141.WRONG.Value = VMath.Sum(scene141.WRONG.Value, 1);
            			this.lw = null;
            			// After the wait, state 2 runs the checks again on the next frame, so the
            			// coroutine polls until it is stopped.
            			this.lv = 2;
            			return true;
            		case 2:
            			this.lv = -1;
            			break;
            		case 3:
            			this.lv = -1;
            			this.ly = null;
            			return false;
            	}
            	this.ly.Log("NDR7D3!=s0q1|ee?:*h4");
            	if (VCompare.NotEmpty(((dynamic) scene141.Collection.Get(38).GetBehaviour<InteractionBehaviour>()).IsUsing()))
            	{
            		this.ly.Log("oWm5j@Im?;t4OUW`hni2");
            		scene141.Sf_L_in.Value = 30;
            	}
            	this.ly.Log("gWl,r]#+}v)G9u,nty(0");
            	if (VCompare.NotEmpty(((dynamic) scene141.Collection.Get(27).GetBehaviour<InteractionBehaviour>()).IsUsing()))
            	{
            		this.ly.Log("+gq:Nol]8Yb3Wa?0yRPZ");
            		scene141.Sf_L_lamp.Value = 110;
            	}
            	this.ly.Log(")Dgw[ybqg!.3C;OM3VtS");
            	// Both values are only ever set to 0, 30 or 110 in this loop, so the sum reaches
            	// 140 only when object 38 and object 27 are both in use in the same pass.
            	if (VCompare.NotEmpty(VCompare.Equals(VMath.Sum(scene141.Sf_L_in.Value, scene141.Sf_L_lamp.Value), 140)))
            	{
            		this.ly.Log("ruvoBDzjd@Zo}VU^b#*Y");
            		scene141.Collection.Get(22).Activate();
            		this.ly.Log("hEoTLd%D:!a1T#7vp?4D");
            		((dynamic) scene141.Collection.Get(74)).Play();
            		this.ly.Log("k`Lpc-ye#W2cRNZe%8Q5");
            		// A realtime wait is not stretched or paused by Time.timeScale, so the one
            		// second holds even when the scene is paused or slowed.
            		this.lw = new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
            		this.lv = 1;
            		return true;
            	}
            	// Yielding null resumes on the next frame, so the checks run once per frame.
            	this.lw = null;
            	this.lv = 2;
            	return true;
            }

            object System.Collections.Generic.IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.lw;
                }
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            void System.Collections.IEnumerator.Reset()
            {
                // A state machine like this cannot be rewound; restart it by creating a new
                // instance.
                throw new System.NotSupportedException();
            }

            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.lw;
                }
            }
        }
        #pragma warning restore 162
    }
}
