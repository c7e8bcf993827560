/*
 * Two collision coroutines activate scene objects held in lists. One activates the purple items in
 * turn, but only when the collided object's position in liniya_sveta matches the
 * nomer_aktivatsii_fio counter. The other activates the green item at position
 * nomer_dlya_zelenikh. Each runs inside a Blockly logger scope and yields once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Dynamic;
using Varwin;
using Varwin.Core.Physics;
using Varwin.PlatformAdapter;
using Varwin.Public;
using Varwin.Registry;
using Varwin.WWW;
namespace Varwin
{
    public partial class LogicOfScene142 : SceneLogic
    {
        private IEnumerator CollisionHandler7(object first, object second)
        {
            IBlocklyLogger bglog = BlocklyLogger.EnterScope("x:7Q5?k-fsyVwj)sd6U0");
            bglog.Log("BoS.MqL!4[^(27{ZF#6r");
            bglog.Log("!W-VYA_]tq_]r_SZPA95");
            // Nothing happens unless second's index in liniya_sveta equals the counter. For
            // example, with the counter at 2 and second at index 2, per_ne_ak_fio is activated and
            // the counter becomes 3, so the next match needs index 3.
            if (VCompare.NotEmpty(VCompare.Equals(nomer_aktivatsii_fio.Value, VList.GetItemIndexOf(liniya_sveta.Value, second))))
            {
                bglog.Log(":j9h=UGY]}rvU5rRrWkD");
                per_ne_ak_fio.Value.Activate();
                bglog.Log("9mFpotXL{B.}=*;mQ|_1");
                nomer_aktivatsii_fio.Value = VMath.Sum(nomer_aktivatsii_fio.Value, 1);
                bglog.Log("sDNRTXxT[N_)k5*TeBfY");
                // The returned item is discarded. Passing true only drops the head of
                // vse_fiolotovie.
                VList.GetItem(vse_fiolotovie.Value, 0, true);
                bglog.Log("i20rxtTu_{u(,@t:)#vC");
                if (VCompare.NotEmpty(VCompare.NotEquals(vse_fiolotovie.Value.Count, 0)))
                {
                    bglog.Log(";_T$^,Qfgerm[{IIY`|i");
                    // False keeps the new head in the list while it waits as the next purple item
                    // to activate.
                    per_ne_ak_fio.Value = VList.GetItem(vse_fiolotovie.Value, 0, false);
                }
            }
            BlocklyLogger.ExitScope(bglog);
            yield return true;
        }

        private IEnumerator CollisionHandler8(object first, object second)
        {
            IBlocklyLogger bglog = BlocklyLogger.EnterScope("BObYsyT8{mxZIuAl+cF}");
            bglog.Log("k7,Qt*NDEbTU,(h*%j]M");
            bglog.Log("%G5Se#O!Xo-Y0E^~4yzg");
            // The count check keeps an empty vse_zelenie from being indexed. nomer_dlya_zelenikh
            // is never changed here.
            if (VCompare.NotEmpty(VCompare.NotEquals(vse_zelenie.Value.Count, 0)))
            {
                bglog.Log("1JnUG}c{:RTas1j^:q%O");
                // nomer_dlya_zelenikh counts from 1, so the list index is one less; the item is
                // taken out of vse_zelenie before Activate.
                VList.GetItem(vse_zelenie.Value, nomer_dlya_zelenikh.Value - 1, true).Activate();
            }
            BlocklyLogger.ExitScope(bglog);
            yield return true;
        }
    }
}
