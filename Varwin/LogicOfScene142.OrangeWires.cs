/*
 * Handles one collision in the wire sequence. When the colliding object's position in
 * obshchaya_liniya matches nomer_aktivatsii, it activates the pending wire, counts the step in
 * sostoyanie and moves on to the next orange wire. It runs as a coroutine, logs inside a Blockly
 * scope and yields once at the end.
 */
using System;
using VarwinCore;
using VarwinCore.Attributes;
using VarwinCore.ExecutionStep;
using System.Collections;
using UnityEngine;

namespace Varwin
{
    public partial class LogicOfScene142 : SceneLogic
    {

        IEnumerator CollisionHandler5(System.Object first, System.Object second)
        {
            var blocklyLog = BlocklyLogger.EnterScope("NF4D$B#L0A|%%K+2{$wc");
            blocklyLog.Log("WD5A.kP+*R3XPG!D(NmF");
            blocklyLog.Log("T~@_MpPC36es!F]h4m0H");
            // Only the first collision argument is compared, so the handler acts just for the line
            // entry the activation number currently points at.
            if (VCompare.NotEmpty(VCompare.Equals(nomer_aktivatsii.Value, VList.GetItemIndexOf(obshchaya_liniya.Value, first))))
            {
                blocklyLog.Log("cv,VO~_$ZTmn~):{YedO");
                pervii_ne_aktivirovannii_provod.Value.Activate();
                blocklyLog.Log("w.9Q55d,9Ism3OhQ2,Mh");
                sostoyanie.Value = VMath.Sum(sostoyanie.Value, 1);
                blocklyLog.Log("(xSR[KUd!0Ajnb*:J=wf");
                if (VCompare.NotEmpty(VCompare.NotEquals(vse_oranzhevie_provoda.Value.Count, 0)))
                {
                    blocklyLog.Log("ZE1SZ~xv)MqR-[E+1wAw");
                    // The result is discarded, so this call matters only for its effect on the
                    // list, and the count check below is repeated.
                    VList.GetItem(vse_oranzhevie_provoda.Value, 0, true);
                }
                blocklyLog.Log("H,j@ljafb7imhrU?c4}c");
                if (VCompare.NotEmpty(VCompare.NotEquals(vse_oranzhevie_provoda.Value.Count, 0)))
                {
                    blocklyLog.Log("ZLaV2:OImy={kaN#`:Sh");
                    // The next wire and the activation number advance together, so the next match
                    // must come from the following line entry.
                    pervii_ne_aktivirovannii_provod.Value = VList.GetItem(vse_oranzhevie_provoda.Value, 0, false);
                    blocklyLog.Log("ez](,|XWVnG]a=!j|6Q=");
                    nomer_aktivatsii.Value = VMath.Sum(nomer_aktivatsii.Value, 1);
                }
            }
            // The scope closes on both branches before the single yield.
            BlocklyLogger.ExitScope(blocklyLog);
            yield return true;

        }
    }
}
