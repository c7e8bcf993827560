/*
 * Holds one scene's logic: eleven logic variables whose value-change handlers do nothing but yield
 * once, and four button handlers that each run as a coroutine. Each button handler opens a logger
 * scope and presses one object fetched from Collection by number. It then waits one real-time
 * second, shows an instruction text on object 58 and closes the scope. The four handlers differ
 * only in the pressed object (49, 53, 55 or 51), their log strings and the text, and all four
 * write to the same display, 58.
 */
namespace Varwin
{
  public partial class LogicOfScene141 : SceneLogic
  {
    /// <summary>
    /// Each of these logic variables has a same-named OnValueChanged__ handler below, and every one
    /// of those handlers ignores the old and new value.
    /// </summary>
    private SceneLogic.LogicVariable Sf_G_in;
    private SceneLogic.LogicVariable Sf_N_in;
    private SceneLogic.LogicVariable Sf_L_in;
    private SceneLogic.LogicVariable Sf_L_lamp;
    private SceneLogic.LogicVariable Sf_G_roz;
    private SceneLogic.LogicVariable Sf_N_lamp;
    private SceneLogic.LogicVariable Sf_L_switch;
    private SceneLogic.LogicVariable Sf_L_roz;
    private SceneLogic.LogicVariable Sf_N_switch;
    private SceneLogic.LogicVariable Sf_N_roz;
    private SceneLogic.LogicVariable WRONG;
    /// <summary>
    /// Yields true once and ends, so a change of this variable costs one coroutine step and has no
    /// other effect.
    /// </summary>
    private System.Collections.IEnumerator OnValueChanged__Sf_G_in(object oldValue, object newValue)
    {
      yield return true;
    }

    private System.Collections.IEnumerator OnValueChanged__Sf_N_in(object oldValue, object newValue)
    {
      yield return true;
    }

    private System.Collections.IEnumerator OnValueChanged__Sf_L_in(object oldValue, object newValue)
    {
      yield return true;
    }

    private System.Collections.IEnumerator OnValueChanged__Sf_L_lamp(object oldValue, object newValue)
    {
      yield return true;
    }

    private System.Collections.IEnumerator OnValueChanged__Sf_G_roz(object oldValue, object newValue)
    {
      yield return true;
    }

    private System.Collections.IEnumerator OnValueChanged__Sf_N_lamp(object oldValue, object newValue)
    {
      yield return true;
    }

    private System.Collections.IEnumerator OnValueChanged__Sf_L_switch(object oldValue, object newValue)
    {
      yield return true;
    }

    private System.Collections.IEnumerator OnValueChanged__Sf_L_roz(object oldValue, object newValue)
    {
      yield return true;
    }

    private System.Collections.IEnumerator OnValueChanged__Sf_N_switch(object oldValue, object newValue)
    {
      yield return true;
    }

    private System.Collections.IEnumerator OnValueChanged__Sf_N_roz(object oldValue, object newValue)
    {
      yield return true;
    }

    private System.Collections.IEnumerator OnValueChanged__WRONG(object oldValue, object newValue)
    {
      yield return true;
    }

    /// <summary>
    /// Runs for button 49. Each step yields, so the sequence spreads over several frames and the
    /// text appears about one second after the press finishes.
    /// </summary>
    private System.Collections.IEnumerator ButtonPressedHandler1(Wrapper sender)
    {
      // The scope opened here is closed by ExitScope at the end, and the Log calls in between mark
      // progress through the steps.
      IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("nKj9^x9Wt(@$Bv?%WrfP", (string) null);
      blocklyLogger.Log("IR)1R_U|!RmSoIcob|*^", (string) null);
      dynamic button = (object) Collection.Get(49);
      // button is dynamic, so Press is bound at run time. StartCoroutine runs it, and this
      // coroutine waits for it to complete before logging and pausing.
      yield return StartCoroutine(button.Press());
      blocklyLogger.Log(";3A6/3Vd32pP9Fzw,x0F", (string) null);
      // Turns the literal 1 into a float, giving a one-second pause.
      float num = DynamicCast.ConvertToFloat((object) 1);
      // WaitForSecondsRealtime counts unscaled time, so the pause stays one second even if
      // Time.timeScale is changed or set to zero.
      yield return (object) new UnityEngine.WaitForSecondsRealtime(num);
      blocklyLogger.Log("vvs7tt3C3{Gm5+1XJP7J", (string) null);
      dynamic display = (object) Collection.Get(58);
      // Shows on display 58 the instruction that this stage is about assembling the junction box
      // correctly.
      yield return StartCoroutine(display.Text("На данном этапе необходимо правильно собрать распределительную коробку"));
      BlocklyLogger.ExitScope(blocklyLogger);
    }

    /// <summary>
    /// Same sequence as ButtonPressedHandler1, but for button 53. Its text asks the user to pick
    /// two points to connect and notes that one point can take more than one wire.
    /// </summary>
    private System.Collections.IEnumerator ButtonPressedHandler2(Wrapper sender)
    {
      IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("2TLw;-li:Hc1YYRp#Y[P", (string) null);
      blocklyLogger.Log("SHGN#*KyJbBruPI`[ETF", (string) null);
      dynamic button = (object) Collection.Get(53);
      yield return StartCoroutine(button.Press());
      blocklyLogger.Log(";1LRr-pdmY~O|T+QcKD_", (string) null);
      float num = DynamicCast.ConvertToFloat((object) 1);
      yield return (object) new UnityEngine.WaitForSecondsRealtime(num);
      blocklyLogger.Log("(l*.@Ny}]f|-VEK:$Okz", (string) null);
      dynamic display = (object) Collection.Get(58);
      yield return StartCoroutine(display.Text("Выберете две точки для соединения  (К одной точке может быть подключено больше одного провода)"));
      BlocklyLogger.ExitScope(blocklyLogger);
    }

    /// <summary>
    /// Same sequence for button 55. Its text warns that a mistake during assembly means starting
    /// over.
    /// </summary>
    private System.Collections.IEnumerator ButtonPressedHandler3(Wrapper sender)
    {
      IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("6DlNOAo[Ox-YQaCn__Y(", (string) null);
      blocklyLogger.Log("t7t]G3;D1a)-UqO:`qG@", (string) null);
      dynamic button = (object) Collection.Get(55);
      yield return StartCoroutine(button.Press());
      blocklyLogger.Log("(Sj]ILJJ3);XVlQJ,=OE", (string) null);
      float num = DynamicCast.ConvertToFloat((object) 1);
      yield return (object) new UnityEngine.WaitForSecondsRealtime(num);
      blocklyLogger.Log("r8IJ+x:g,avhP!PAZlCX", (string) null);
      dynamic display = (object) Collection.Get(58);
      yield return StartCoroutine(display.Text("Если в процессе сборки будет допущена ошибка - придётся начинать заново"));
      BlocklyLogger.ExitScope(blocklyLogger);
    }

    /// <summary>
    /// Same sequence for button 51. Its text stresses keeping the order in which the wires are
    /// connected.
    /// </summary>
    private System.Collections.IEnumerator ButtonPressedHandler4(Wrapper sender)
    {
      IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("yNI?$9kgm4*4Dv!%%)ZM", (string) null);
      blocklyLogger.Log("b)FJ}P+y2G@FPGh:1bK6", (string) null);
      dynamic button = (object) Collection.Get(51);
      yield return StartCoroutine(button.Press());
      blocklyLogger.Log("s~5/8Dco+TqEbp$ug2_d", (string) null);
      float num = DynamicCast.ConvertToFloat((object) 1);
      yield return (object) new UnityEngine.WaitForSecondsRealtime(num);
      blocklyLogger.Log("}YROHt]Vp~=gs[j3^8MJ", (string) null);
      dynamic display = (object) Collection.Get(58);
      yield return StartCoroutine(display.Text("Важно не перепутать порядок, в котором будут подключены провода"));
      BlocklyLogger.ExitScope(blocklyLogger);
    }
  }
}
