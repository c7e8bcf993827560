/*
 * A coroutine checks once per frame whether object 52 is being used while the shared counter test
 * is 2. If so, it shows a question on object 47, hides object 52, shows objects 48 and 50, and
 * moves the counter on.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Varwin.Public;
using System.Collections;
using System.Collections.Generic;
using Varwin.Core.Reflection;
using Varwin.Core.Behaviours.ConstructorLib;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace Varwin
{
    
    public partial class LogicOfScene140 : SceneLogic
    {
		System.Collections.IEnumerator DirectCurrentQuestionLoop()
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("wui8Jk)3GX`9@t8-LLb+");			logger.Log("dmK.j{8HKxCKRtZ(tevd");			while (true)
			{
			logger.Log("IN^-zh~|DVNcbey=G^-5");				if (VCompare.NotEmpty(VCompare.NotEmpty(((dynamic)Collection.Get(52).GetBehaviour<InteractionBehaviour>()).IsUsing()) && VCompare.NotEmpty(VCompare.Equals(test.Value, 2))))
				{
				// Waits for the text coroutine to finish before any objects change.
				logger.Log("WLgR6cL(l]`l*p154H0q");					yield return StartCoroutine(((dynamic)Collection.Get(47)).Text("В розетке постоянный ток?"));
				logger.Log("3gR/3ei|`j4TkZAf:IY5");					Collection.Get(52).Deactivate();
				logger.Log("9))a)lj(F5zDmt0:`P;C");					Collection.Get(48).Activate();
				logger.Log("Y^8h!XW9]4EP6c@14Ebd");					Collection.Get(50).Activate();
				// Going from 2 to 3 makes the condition false on later frames.
				logger.Log("?6B*Uzu-gXly7ib(v;3V");					test.Value = VMath.Sum(test.Value,
					1);
				}
				// Pauses until the next frame; without this the endless loop would freeze.
				yield return null;
			}
		}
		
    }
}
