/*
 * Scene logic for a Unity scene in the Varwin runtime. Start runs a one-shot setup coroutine and
 * waits for it to finish. That coroutine builds an input field from a Resources prefab, then
 * writes two strings in turn into a named text object. Two more coroutines loop once per frame
 * without end, reacting to several boolean members. They attach listeners for the "ObjectUse" and
 * "OnTriggerEnter" events through EventContainer, each guarded by a local flag so it is added once
 * per coroutine run.
 */
using System;
using System.Collections;
using Varwin;
using Varwin.Core.Events;
using Varwin.Data;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Varwin.Public;
using Varwin.Types;
// ReSharper disable All

namespace Varwin
{
    /// <summary>
    /// Здесь выполняется инициализация методов и переменных из блока окна Блоки в текстовом виде из визуального редактора.
    /// </summary>
    public partial class LogicOfScene140 : SceneLogic
    {
        /// <summary>
        /// Метод будет выполнен после инициализации всех объектов на сцене.
        /// </summary>
        public IEnumerator Start()
        {
            {
                // Counts setup coroutines still running, so Start can wait until all of them end
                // before it finishes.
                int runningCoroutinesCounter = 0;
                // Local wrapper that yields until the setup coroutine completes and then lowers
                // the counter, so Start learns when the work is done.
                IEnumerator RunKonstruktor()
                {
                    yield return StartCoroutine(_6752Konstruktor());
                    runningCoroutinesCounter--;
                }
                {
                    // The count goes up before StartCoroutine. If the coroutine ended in the same
                    // frame, the decrement would then still come after the increment, and the wait
                    // loop below could not exit early.
                    runningCoroutinesCounter++;
                    StartCoroutine(RunKonstruktor());
                }
                while (runningCoroutinesCounter > 0) yield return null;
            }
            // Reached only after the wait loop sees the counter at zero, that is, after the setup
            // coroutine has fully run.
            yield return true;
        }
        /// <summary>
        /// One-shot setup: it waits a frame, builds the input field, and then sets the text tool
        /// twice, one frame apart. The first value stays for one frame before the second replaces
        /// it.
        /// </summary>
        private IEnumerator _6752Konstruktor()
        {
            // Skips one frame before any work begins.
            yield return null;
            {
                #line hidden
                // The logger brackets the whole block. StartBlock here pairs with FinishBlock near
                // the end of this method.
                IBlocklyLogger logger = Varwin.Blockly.BlocklyEventLogger.Instance.CreateLogger("__code__6752", "konstruktor_scene");
                logger.StartBlock();

                //Создает элементы интерфейса на сцене.
                {
                    // The layout values pass through NumberUtils.ToFloat, and the colour channels
                    // pass through ToInt before CreateColorFromRgb. The colour uses RGB 11, 23, 55
                    // with 50 as the last argument.
                    float _2338x = NumberUtils.ToFloat((float)0);
                    float _9882y = NumberUtils.ToFloat((float)12);
                    float _2203width = NumberUtils.ToFloat((float)280);
                    float _5398height = NumberUtils.ToFloat((float)71);
                    string _1200label = this.TextUtils.Filter(TextUtils.ValidateRawText("\'\'"), TextFilter.XssRemove);
                    string _0903text_size = this.TextUtils.Filter(TextUtils.ValidateRawText("big"), TextFilter.XssRemove);
                    Color _9357background_color = NumberUtils.CreateColorFromRgb((int)NumberUtils.ToInt(((float)11)), (int)NumberUtils.ToInt(((float)23)), (int)NumberUtils.ToInt(((float)55)), (float)50);
                    bool _1897hidden = _6405textfield;
                    // The parts are joined with empty strings, so they run together in a single
                    // log line with no separators.
                    Log(_4458nothing+""+_2338x+""+_9882y+""+_2203width+""+_5398height+""+_1200label+""+_0903text_size+""+_9357background_color+""+_1897hidden);
                    // The prefab is instantiated as a child of this object, so its localPosition
                    // below is relative to this transform.
                    GameObject input_field3533 = Instantiate(Resources.Load<GameObject>("Prefabs/Shell/UI/UIInputField"), transform);
                    RectTransform rt3533 = input_field3533.transform.Find("HorizontalLayout/Input/InputField").GetComponent<RectTransform>();
                    InputField inputComponent3533 = rt3533.transform.GetComponentInChildren<InputField>();
                    Text text_shadow3533 = rt3533.transform.Find("Shadow").GetComponent<Text>();
                    Text text3533 = rt3533.transform.Find("Text").GetComponent<Text>();
                    Text label3533 = rt3533.transform.parent.transform.Find("Label").GetComponent<Text>();
                    // Size is scaled by the inverse of 0.00389, and localScale then multiplies it
                    // back by 0.00389. For width 280: (280 - 20) / 0.00389 ≈ 66838, which renders
                    // at about 260 units. For height 71: 71 / 0.00389 - 20 ≈ 18232, which renders
                    // at about 70.9 units.
                    rt3533.sizeDelta = new Vector2((_2203width - 20) * (1/0.00389f), (_5398height * (1/0.00389f)) - 20);
                    rt3533.localScale = new Vector3(0.00389f, 0.00389f, 0.00389f);
                    // With x = 0 the local x is 0 - 970 = -970. The y value of 12 is used
                    // unscaled, and z is fixed at 160.
                    input_field3533.transform.localPosition = new Vector3(_2338x*(1/0.00389f) - 970, _9882y, 160);
                    label3533.text = _1200label;
                    // The label object is hidden only when the filtered label text equals the
                    // empty string. Otherwise it shows the filtered text set above.
                    if (_1200label == "") label3533.gameObject.SetActive(false);
                    // Each size name sets all three Text components to the same font size. Here
                    // "big" gives 48. Any value not listed leaves the prefab's own font sizes
                    // unchanged.
                    switch (_0903text_size)
                    {
                        case "small":
                            label3533.fontSize = 12;
                            text3533.fontSize = 12;
                            text_shadow3533.fontSize = 12;
                            break;
                        case "normal":
                            label3533.fontSize = 18;
                            text3533.fontSize = 18;
                            text_shadow3533.fontSize = 18;
                            break;
                        case "large":
                            label3533.fontSize = 24;
                            text3533.fontSize = 24;
                            text_shadow3533.fontSize = 24;
                            break;
                        case "big":
                            label3533.fontSize = 48;
                            text3533.fontSize = 48;
                            text_shadow3533.fontSize = 48;
                            break;
                    }
                    // Colours only the first Image found in the prefab's hierarchy.
                    input_field3533.GetComponentInChildren<Image>().color = _9357background_color;
                    // The hidden flag is inverted: a true value leaves the whole input field
                    // inactive.
                    input_field3533.SetActive(!_1897hidden);
                    // A fixed name, so the object can later be found with GameObject.Find.
                    input_field3533.name = "InputField3533";
                }
                // One frame passes between building the field and setting the text.
                yield return null;

                //установить texttool.text
                GameObject _6260varGetter = GameObject.Find(_4445texttool);
                // If no object has the name stored in _4445texttool, an error is logged and this
                // step is skipped. The coroutine still goes on to the next step.
                if (_6260varGetter == null)
                {
                    Debug.LogErrorFormat("Несуществующее имя объекта {0} на сцене, необходимое для выполнения блока {1}", this.TextUtils.Filter(TextUtils.ValidateRawText("\'texttool\'"), TextFilter.XssRemove), "\'установить texttool.text\'");
                }
                else
                {
                    // The value of _0473name is appended to the literal before filtering, so the
                    // filter applies to the joined string.
                    string _8060textValue0114 = this.TextUtils.Filter(TextUtils.ValidateRawText("\' Вот те и здрасте.\' " + _0473name), TextFilter.XssRemove);
                    VarGetter<string> _center6260 = _6260varGetter.GetComponent<VarGetter<string>>();
                    // Sets the value through the VarGetter<string> component on the found object.
                    _center6260.OnSet(_8060textValue0114);
                    Log(_8059logicText3534);
                }
                yield return null;

                //установить texttool.text
                GameObject _6260varGetter0114 = GameObject.Find(_4445texttool);
                // Looked up again instead of reusing the first result, so an object that was added
                // or removed in the meantime is handled the same way as before.
                if (_6260varGetter0114 == null)
                {
                    Debug.LogErrorFormat("Несуществующее имя объекта {0} на сцене, необходимое для выполнения блока {1}", this.TextUtils.Filter(TextUtils.ValidateRawText("\'texttool\'"), TextFilter.XssRemove), "\'установить texttool.text\'");
                }
                else
                {
                    string _8060textValue1180 = this.TextUtils.Filter(TextUtils.ValidateRawText("\' Ведь здравый смысл был еще у наших родителей, неужели это что-то значит?\'"), TextFilter.XssRemove);
                    VarGetter<string> _center60920 = _6260varGetter0114.GetComponent<VarGetter<string>>();
                    // Overwrites the string set one frame earlier.
                    _center60920.OnSet(_8060textValue1180);
                    Log(_8059logicText3534);
                }
                yield return null;

                // Closes the block opened by StartBlock at the top of this method.
                logger.FinishBlock();
                yield return null;
                yield break;
            }
        }
        /// <summary>
        /// Runs once per frame in an endless loop. On each pass it sets the bool on the named
        /// billboard object, may set _8968spPoll and call Damage, and on the first pass only adds
        /// an "ObjectUse" listener.
        /// </summary>
        private IEnumerator _8738poluchenieobekta()
        {
            yield return null;
            {
                #line hidden
                IBlocklyLogger logger = Varwin.Blockly.BlocklyEventLogger.Instance.CreateLogger("__code__8738", "poluchenieobekta_object");
                logger.StartBlock();
                // Local flag, so its scope is one run of this coroutine. Starting the coroutine
                // again would add another listener.
                bool objectUseAdded = false;

                while (true)
                {
                    // Each pass of the endless loop is framed by StartLoop and EndLoopIteration on
                    // the same logger.
                    logger.StartLoop();
                    
                    //световое табло подсветить
                    GameObject _6526bilboard = GameObject.Find(_3432imya1);
                    // The billboard is searched for by name on every frame. If it is missing, an
                    // error is logged every frame.
                    if (_6526bilboard == null)
                    {
                        Debug.LogErrorFormat("Несуществующее имя объекта {0} на сцене, необходимое для выполнения блока {1}", this.TextUtils.Filter(TextUtils.ValidateRawText("\'Световое табло\'"), TextFilter.XssRemove), "\'световое табло подсветить\'");
                    }
                    else
                    {
                        VarGetter<bool> _center6526 = _6526bilboard.GetComponent<VarGetter<bool>>();
                        // Passes the current value of _6913bilburdvkl to the billboard's
                        // VarGetter<bool> component.
                        _center6526.OnSet(_6913bilburdvkl);
                        Log(_5986vkl);
                    }

                    //Если true
                    if (LVariableValue)
                    {
                        // Set on every frame in which LVariableValue is true, not just once.
                        _8968spPoll = true;
                        Log(_9243cuhcusvenierabrali);
                        Debug.Log("ne nado stavit' true, eto prosto peremennaya cvetocek");

                        //Если true
                        if (HVariableValue0114)
                        {
                            //setHealth
                            GameObject _dea0object = GameObject.Find(_3432imya10114);
                            if (_dea0object == null)
                            {
                                Debug.LogErrorFormat("Несуществующее имя объекта {0} на сцене, необходимое для выполнения блока {1}", this.TextUtils.Filter(TextUtils.ValidateRawText("\'imya\'"), TextFilter.XssRemove), "\'setHealth\'");
                            }
                            else
                            {
                                var _uzmyHealth747447 = _dea0object.GetComponent<IDamageable>();
                                // Calls Damage(35) on the first IDamageable component of the named
                                // object. While both flags stay true, this repeats on every frame.
                                _uzmyHealth747447.Damage(35);
                                Log(_60542835);
                            }
                        }
                    }

                    //СобытиеObjectUse
                    if (!objectUseAdded)
                    {
                        // The handler is added to "ObjectUse" on the first frame only, so one
                        // event runs it once.
                        Action<string> handler = (@event) => 
                        {
                            // Runs each time the event fires, not per frame. Each run sets
                            // _8968spPoll to true again.
                            Log(_8835sobytieobjectuse);
                            Log(_0717cooldown);
                            waitCoroutine(38707,true);
                            Debug.Log("Срабатывает, как будто бы свет погашен - просто смотри, нажми и убедись.");
                            _8968spPoll = true;
                            Log(_9243cuhcusvenierabrali);
                        };
                        EventContainer.Instance.AddListener<string>("ObjectUse", handler);
                        objectUseAdded = true;
                    }

                    // Yields once per pass, so the loop body runs at most once each frame.
                    yield return null;

                    logger.EndLoopIteration();
                }
                logger.FinishBlock();
                yield return null;
                yield break;
            }
        }
        /// <summary>
        /// Runs once per frame in an endless loop. On any frame where HVariableValue is true, it
        /// runs four passes (i = 0 to 3). Each pass holds five waits and then creates clones of the
        /// object named "1Bombcollboom140".
        /// </summary>
        private IEnumerator _3456stolknovenie()
        {
            yield return null;
            {
                #line hidden
                IBlocklyLogger logger = Varwin.Blockly.BlocklyEventLogger.Instance.CreateLogger("__code__3456", "stolknovenie_okbith1");
                logger.StartBlock();
                // Local flag: at most one "OnTriggerEnter" listener is added per run of this
                // coroutine.
                bool triggerAdded = false;

                while (true)
                {
                    logger.StartLoop();
                    
                    //Если true
                    if (HVariableValue)
                    {
                        //Безусловное повторение
                        {
                            // The inner loop's logger is a child of the block logger, so its
                            // passes are logged under this block.
                            IBlocklyLogger flowController074847475 = logger.CreateInnerLogger("__flow___0748474759066", "flow_okbith1");
                            flowController074847475.StartBlock();
                            long i = 0;
                            while (true)
                            {
                                flowController074847475.StartLoop();
                                // The check sits at the top of the loop, so i runs 0, 1, 2 and 3
                                // before it stops at 4: four passes in all.
                                if (i > 3)
                                {
                                    break;
                                }

                                //Не срабатывать
                                if (!triggerAdded)
                                {
                                    // The "OnTriggerEnter" handler is added on the first pass only,
                                    // so one trigger event runs it once.
                                    Action<string> handler = (@event) => 
                                    {
                                        Debug.Log("mama");
                                        // Schedules destruction of this component's own GameObject
                                        // after 3 seconds. Clones parented to this transform are
                                        // destroyed along with it, since Unity destroys children
                                        // with their parent.
                                        Destroy(gameObject, NumberUtils.ToFloat((float)3));
                                        {
                                            GameObject clone = Instantiate(GameObject.Find("1Bombcollboom140"), new Vector3(2.237f,0.0442353f,4.628f), new Quaternion(0.003f, 3.426f, -0.002f, 1f), transform);
                                            clone.SetActive(true);
                                        }
                                        // Replaces _3432imya with a filtered string built from a
                                        // single space.
                                        _3432imya = this.TextUtils.Filter(TextUtils.ValidateRawText("\' \'"), TextFilter.XssRemove);
                                        Destroy(gameObject, NumberUtils.ToFloat((float)3));
                                    };
                                    EventContainer.Instance.AddListener<string>("OnTriggerEnter", handler);
                                    triggerAdded = true;
                                }

                                //Цикл
                                {
                                    // Uses the same id and name strings as the outer flow logger,
                                    // so both loops are logged under the same identifiers.
                                    IBlocklyLogger flowController0972 = logger.CreateInnerLogger("__flow___0748474759066", "flow_okbith1");
                                    flowController0972.StartBlock();
                                    // The check j > 5 makes the loop run five times, for j = 1 to
                                    // 5.
                                    long j = 1;
                                    while (true)
                                    {
                                        flowController0972.StartLoop();
                                        if (j > 5)
                                        {
                                            break;
                                        }
                                        {
                                            // waitCoroutine is stepped by hand and each yielded
                                            // value is passed up. The wait therefore runs inside
                                            // this coroutine and delays everything after it.
                                            IEnumerator enumerator0114 = waitCoroutine(5,false);
                                            while (enumerator0114.MoveNext()) yield return enumerator0114.Current;
                                        }

                                        // Logs _6252d once after each wait, five times per outer
                                        // pass.
                                        Debug.Log(TextUtils.ToString(_6252d));

                                        j += 1;
                                        flowController0972.EndLoopIteration();
                                    }
                                    flowController0972.FinishBlock();
                                }

                                //Создает GameObject "Prefab Type"
                                {
                                    // Each pass creates five clones: one here, three in the array
                                    // below, and one after that. The copies come from whatever
                                    // object is named "1Bombcollboom140" at that moment, and they
                                    // are parented to this transform.
                                    GameObject clone = Instantiate(GameObject.Find("1Bombcollboom140"), new Vector3(2.237f,0.0442353f,3.628f), new Quaternion(0.003f, 3.426f, 0.026f, 1f), transform);
                                }

                                //Создает GameObject "Prefab Type"
                                {
                                    // Three clones placed 1 unit apart in z, at 3.628, 4.628 and
                                    // 5.628. They keep the active state copied from the source
                                    // object.
                                    GameObject[] clones = {Instantiate(GameObject.Find("1Bombcollboom140"), new Vector3(2.237f,0.0442353f,3.628f), new Quaternion(0.003f, 3.426f, 0.026f, 1f), transform), Instantiate(GameObject.Find("1Bombcollboom140"), new Vector3(2.237f,0.0442353f,4.628f), new Quaternion(0.003f, 3.426f, 0.026f, 1f), transform), Instantiate(GameObject.Find("1Bombcollboom140"), new Vector3(2.237f,0.0442353f,5.628f), new Quaternion(0.003f, 3.426f, 0.026f, 1f), transform)};
                                }

                                //Создает GameObject "Prefab Type"
                                {
                                    GameObject clone = Instantiate(GameObject.Find("1Bombcollboom140"), new Vector3(2.237f,0.0442353f,5.628f), new Quaternion(0.003f, 3.426f, 0.026f, 1f), transform);
                                    // Only this clone is activated explicitly. The others keep the
                                    // source's active state.
                                    clone.SetActive(true);
                                }
                                // Yields one frame after each pass, on top of the waits inside the
                                // inner loop.
                                yield return null;

                                i += 1;
                                flowController074847475.EndLoopIteration();
                            }
                            flowController074847475.FinishBlock();
                        }
                    }
                // Yields each frame whether or not HVariableValue was true, so the check runs
                // again on the next frame.
                yield return null;

                    // Marks the end of one pass of the endless outer loop for the block logger.
                    logger.EndLoopIteration();
                }
                logger.FinishBlock();
                yield return null;
                yield break;
            }
        }
    }
}
