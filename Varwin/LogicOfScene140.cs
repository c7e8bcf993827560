/*
 * Scene logic that reacts to collisions by switching objects from the indexed Collection on and
 * off and by updating LogicVariable fields that all handlers share. CollisionHandler1 to
 * CollisionHandler5 each deactivate one object, activate another, call Play on object 88 and pass
 * one counter variable through VMath.Sum with 1. CollisionHandler6 to CollisionHandler9 all set
 * zona_alarm to 1 and print it to the Unity console. Every handler opens a BlocklyLogger scope
 * first and closes it before its single yield, and none of them reads its first or second
 * argument.
 */
using UnityEngine;

namespace Varwin
{
    public partial class LogicOfScene140 : SceneLogic
    {
        /// <summary>
        /// These fields hold the scene state shared by the handlers below; each handler reads or
        /// replaces Value on a field rather than keeping local state.
        /// </summary>
        private LogicVariable red_1;
        private LogicVariable zona_alarm;
        private LogicVariable test;
        private LogicVariable red_2;
        private LogicVariable blue_1;
        private LogicVariable blue_2;
        private LogicVariable avtomat;
        private LogicVariable lever;
        private LogicVariable avtomat_OK;

        /// <summary>
        /// Each OnValueChanged__ method yields true once and finishes without touching oldValue,
        /// newValue or any field, so a change to the matching variable triggers no further logic
        /// here.
        /// </summary>
        private System.Collections.IEnumerator OnValueChanged__red_1(object oldValue, object newValue)
        {
            yield return true;
        }

        private System.Collections.IEnumerator OnValueChanged__zona_alarm(object oldValue, object newValue)
        {
            yield return true;
        }

        private System.Collections.IEnumerator OnValueChanged__test(object oldValue, object newValue)
        {
            yield return true;
        }

        private System.Collections.IEnumerator OnValueChanged__red_2(object oldValue, object newValue)
        {
            yield return true;
        }

        private System.Collections.IEnumerator OnValueChanged__blue_1(object oldValue, object newValue)
        {
            yield return true;
        }

        private System.Collections.IEnumerator OnValueChanged__blue_2(object oldValue, object newValue)
        {
            yield return true;
        }

        private System.Collections.IEnumerator OnValueChanged__avtomat(object oldValue, object newValue)
        {
            yield return true;
        }

        private System.Collections.IEnumerator OnValueChanged__lever(object oldValue, object newValue)
        {
            yield return true;
        }

        private System.Collections.IEnumerator OnValueChanged__avtomat_OK(object oldValue, object newValue)
        {
            yield return true;
        }

        /// <summary>
        /// The steps run in a fixed order: the scope opens, object 17 is deactivated before object
        /// 21 is activated, object 88 plays, and then avtomat is updated.
        /// </summary>
        private System.Collections.IEnumerator CollisionHandler1(object first, object second)
        {
            // EnterScope returns the logger that every Log call in this handler writes to, and
            // that same logger must be handed back to ExitScope.
            IBlocklyLogger logger = BlocklyLogger.EnterScope("o%F=TFk%c@=M/=lizFSt");
            logger.Log("@?H5!td*]_y=%r%;}H,r");
            logger.Log("hFH{QMT~JX0fd/oX91|9");
            Collection.Get(17).Deactivate();
            logger.Log("}O?8b:Aq/F,V7gl/9qe,");
            Collection.Get(21).Activate();
            logger.Log("[7.W5cTsDr^XN0nul_!3");
            ((dynamic)Collection.Get(88)).Play();
            logger.Log("pmw45tp$Ea?u@RaI]2rA");
            // The result of VMath.Sum on the current value and 1 replaces avtomat.Value, so the
            // stored value carries over from one collision to the next instead of being reset.
            avtomat.Value = VMath.Sum(avtomat.Value, 1);
            // ExitScope runs only if every earlier call returns normally, because no try/finally
            // surrounds these steps.
            BlocklyLogger.ExitScope(logger);
            // The handler does all its work before its one yield, so the whole body runs in the
            // first step of the enumerator.
            yield return true;
        }

        /// <summary>
        /// Follows the pattern of CollisionHandler1 with objects 59 and 65 and the counter red_1,
        /// and also prints the counter.
        /// </summary>
        private System.Collections.IEnumerator CollisionHandler2(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("%O@jWRRoLi$1`Ld9c_%C");
            logger.Log("dgnbm)Wv,u.`FO*zTyiS");
            logger.Log("@nA4zV8I}id83$w0f.l-");
            Collection.Get(59).Deactivate();
            logger.Log("szlumEe_-zm[(5n5tK8Y");
            Collection.Get(65).Activate();
            logger.Log("Z)ekD7q;S;chwSpauWOx");
            ((dynamic)Collection.Get(88)).Play();
            logger.Log("w|Xn2Y#nW3v_;A:`lB$m");
            // Object 88 is played before this update, so Play is called even if the update that
            // follows fails.
            red_1.Value = VMath.Sum(red_1.Value, 1);
            logger.Log("?Pt5xemZ=)a(hb]io}AV");
            // Printed after the update, so the console shows the value stored by the line above
            // and not the old one.
            UnityEngine.Debug.Log(red_1.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }

        /// <summary>
        /// Same steps as CollisionHandler2, using objects 58 and 63 and the counter red_2.
        /// </summary>
        private System.Collections.IEnumerator CollisionHandler3(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("#~MOKYj0@xi+WF?]ux*i");
            logger.Log("|N%/%,e;4+(RLweCB?S4");
            logger.Log("b=[DeHi(-u6IW/[,mD(@");
            Collection.Get(58).Deactivate();
            logger.Log("dv2^!yheKs~5pmKZ.D`R");
            Collection.Get(63).Activate();
            logger.Log("|r/U*G:`FCDc%{i]=-6n");
            ((dynamic)Collection.Get(88)).Play();
            logger.Log("I-43Jxwf9?78cHHcJw_4");
            red_2.Value = VMath.Sum(red_2.Value, 1);
            logger.Log("5McAD+(c{3owaxi836m#");
            UnityEngine.Debug.Log(red_2.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }

        /// <summary>
        /// Same steps as CollisionHandler2, using objects 61 and 67 and the counter blue_1.
        /// </summary>
        private System.Collections.IEnumerator CollisionHandler4(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("O8VzA4D%yyXb2?+cqqB7");
            logger.Log("E2{,dD-X7wR{bTMEjxS)");
            logger.Log("O@C?v@lbXNZ+KFxYj[OW");
            Collection.Get(61).Deactivate();
            logger.Log("ySZOBy+;11!CNfBR2NL/");
            Collection.Get(67).Activate();
            logger.Log("$Zg;!)%,[dhK.o0WSjNn");
            ((dynamic)Collection.Get(88)).Play();
            logger.Log("KbQB.d2q)E{+?-Q7-yM!");
            blue_1.Value = VMath.Sum(blue_1.Value, 1);
            logger.Log("HZ]KVVZG=Rrv.K8I3CD{");
            UnityEngine.Debug.Log(blue_1.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }

        /// <summary>
        /// Same steps as CollisionHandler2, using objects 60 and 69 and the counter blue_2.
        /// </summary>
        private System.Collections.IEnumerator CollisionHandler5(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("X(-@=;:]kUemOvs_OJpv");
            logger.Log("Dj]Wlry=S.!O1BOmEbv1");
            logger.Log("RUOvW=fa;M?SR2xM4a,f");
            Collection.Get(60).Deactivate();
            logger.Log("j[B}I8*(WZ4%M_Y%FEKZ");
            Collection.Get(69).Activate();
            logger.Log("0~t~Di*t!,MxOR#UKeR:");
            ((dynamic)Collection.Get(88)).Play();
            logger.Log("i)o}p`8*XUyaEHK]!RY)");
            blue_2.Value = VMath.Sum(blue_2.Value, 1);
            logger.Log("W[?PA4vL6,gX|?(reS:,");
            UnityEngine.Debug.Log(blue_2.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }

        /// <summary>
        /// CollisionHandler6 to CollisionHandler9 have identical bodies apart from their log
        /// strings, so any of the four leaves zona_alarm in the same state.
        /// </summary>
        private System.Collections.IEnumerator CollisionHandler6(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("16?uMHr58whysOCn{s!X");
            logger.Log("GOZRW@)FpR%|*SV22O_I");
            logger.Log("aOLA5%SdI.Wom0HE3p0E");
            // Plain assignment, not VMath.Sum, so repeated collisions keep the value at 1 instead
            // of raising it as the counters above do.
            zona_alarm.Value = 1;
            logger.Log("WVsw4R(*rRbf^.a+:|L%");
            // Prints the literal text zona_alarm and then the stored value as two separate console
            // lines.
            UnityEngine.Debug.Log("zona_alarm");
            logger.Log("9*!]=EI0tf3QZ8]Ic2Sz");
            UnityEngine.Debug.Log(zona_alarm.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }

        /// <summary>
        /// Same body as CollisionHandler6: sets zona_alarm to 1 and prints the name and the value.
        /// </summary>
        private System.Collections.IEnumerator CollisionHandler7(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("vQB+zolU4KDK[9f}t5=Y");
            logger.Log("-NHqxV.1#-dyPTbfr!U3");
            logger.Log(":9x^scL~MYSp0=MqU.8*");
            zona_alarm.Value = 1;
            logger.Log("mW+[IFOJ49mguhPa610,");
            UnityEngine.Debug.Log("zona_alarm");
            logger.Log("yj|oz+*h^~V9kzB5`ngv");
            UnityEngine.Debug.Log(zona_alarm.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }

        /// <summary>
        /// Same body as CollisionHandler6; calling it after any of the other three changes nothing,
        /// because the value is already 1.
        /// </summary>
        private System.Collections.IEnumerator CollisionHandler8(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("C=e.$}eZTzo^uGx[?nUv");
            logger.Log(",_mK#_B!]wEuGMxx/D;8");
            logger.Log("f^OdRxt28XyY!5%*_;ut");
            zona_alarm.Value = 1;
            logger.Log("*ZkMff,PXA4z,Altvctt");
            UnityEngine.Debug.Log("zona_alarm");
            logger.Log("C?_e|4HIOpb%fOS)3DJV");
            UnityEngine.Debug.Log(zona_alarm.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }

        /// <summary>
        /// Same body as CollisionHandler6, and like the other alarm handlers it touches no
        /// Collection object.
        /// </summary>
        private System.Collections.IEnumerator CollisionHandler9(object first, object second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("3}!gH2n)eO0KGFAZq#{7");
            logger.Log("tHbZ8A94iYdWUoy5WF.l");
            logger.Log("^)MN:A:1{zTV%11aTh`L");
            zona_alarm.Value = 1;
            logger.Log(":KvSi,F%i7dP7/_/~XX{");
            UnityEngine.Debug.Log("zona_alarm");
            logger.Log("R0#g6J)/Kq!7;NIJPQSS");
            UnityEngine.Debug.Log(zona_alarm.Value);
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }
    }
}
