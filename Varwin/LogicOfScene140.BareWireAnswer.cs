/*
 * Polls every frame until object 50's interaction behaviour reports it is in use while test equals
 * 1. It then shows object 52, hides objects 48 and 50, waits for object 47's text coroutine to
 * finish, labels object 52, and increments test.
 */
using Varwin;
using Varwin.Core.Systems;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Core.Events;
using Varwin.Core.Events.ConstructorLib;
using Varwin.Core.Types;
using Varwin.Core.Variables;
using Varwin.Core.Adapter;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

namespace Varwin
{
	public partial class LogicOfScene140 : SceneLogic
	{

		
		private System.Collections.Generic.IEnumerator<object> BareWireAnswerLoop()
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope(@"K71[m4Z+U#L/0=*2m9fS");
			logger.Log(@"6uUo/o.nL`FzXu]l|~$q");
			while (true)
			{
				logger.Log(@"fF1u[Fr8a%|811)$Bx/:");
				// Both checks must hold. Once test goes from 1 to 2, the equality fails, so the
				// branch does not repeat while test stays 2.
				if (VCompare.NotEmpty(VCompare.NotEmpty(((dynamic)Collection.Get(50).GetBehaviour<InteractionBehaviour>()).IsUsing()) && VCompare.NotEmpty(VCompare.Equals(test.Value, 1))))
				{
					logger.Log(@"GoX*2V#D#/QWu6{P@_Md");
					// Сделать видимым объект сцены
					Collection.Get(52).Activate();
					logger.Log(@"@ODbHRA3J-pry=H}6i/c");
					// Сделать скрытым объект сцены
					Collection.Get(48).Deactivate();
					logger.Log(@"WeYDFyk/nW^2K;Fus{zP");
					// Сделать скрытым объект сцены
					Collection.Get(50).Deactivate();
					logger.Log(@"^qGN{En~Ug@1iB_f:6rR");
					// The loop pauses here until the started text coroutine completes.
					yield return StartCoroutine(((dynamic)Collection.Get(47)).Text("Отлично!"));
					logger.Log(@"/F1AD~8~H8V{MR58oA%b");
					((dynamic)Collection.Get(52)).SetTextBlockly("Далее");
					logger.Log(@"iZ,N0ell9)?GX7!mAoH@");
					test.Value = VMath.Sum(test.Value, 1);
				}
				// Yields one frame, so polling never blocks the game loop.
				yield return null;
			}
		}

	}

}
