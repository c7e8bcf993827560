/*
 * An endless coroutine polls two scene objects, collection items 26 and 39, which act as
 * alternating off and on switches. When the active switch is in use, the text object at item 23 is
 * recoloured and shown a message. The used switch is then hidden and the other one shown. Each
 * switch also resets zona_alarm to 0 and moves lever down or up by one. Both of these fields are
 * state shared with other parts of the class.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Varwin;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Core.Logic;
using Varwin.Data.ServerData;
using Varwin.Models.Data;
using Varwin.PlatformAdapter;
using Varwin.ECS.Systems;
using Varwin.Core.Networking;
using Varwin.Public;
using Varwin.Types;
using UnityEngine;
using Varwin.Data;
using Varwin.DefaultTexts;
using Varwin.Shaders;
using Varwin.UI;
namespace Varwin
{
    public partial class LogicOfScene140 : SceneLogic
    {
        /// <summary>
        /// Runs until the coroutine is stopped or its host is disabled, checking both switches once
        /// per frame.
        /// </summary>
        IEnumerator PowerSwitchLoop()
        {
            var logger = BlocklyLogger.EnterScope("4AB2F8CCDDEAB7BEFA8F");
            /*1:Файл: Активность, На запуске*/
            logger.Log("00000000000000000001");
            while (true)
            {
                logger.Log("A7FA1891D48D60032E16");
                // The branch requires the switch to be both in use and active. Because it
                // deactivates item 26 below, the check cannot fire again until the other branch
                // reactivates it, so each switch-off changes lever by exactly one.
                if (VCompare.NotEmpty(VCompare.NotEmpty(this.Collection.Get(26).GetBehaviour<InteractionBehaviour>().IsUsing()) && VCompare.NotEmpty(this.Collection.Get(26).IsActive())))
                {
                    logger.Log("59B2250615F93B03AFAC");
                    /*2:Файл: Переменные, Установить TextColor для**/
                    this.Collection.Get(23).TextColor = new Color(1.0f, 0.24f, 0.24f, 1.0f);
                    logger.Log("E603E10001BE5A1659C8");
                    // Waits until the text coroutine on item 23 finishes, so the switch swap below
                    // happens only after the message is set, possibly several frames later.
                    yield return this.StartCoroutine(this.Collection.Get(23).Text("Питание выключено"));
                    /*4:Файл: Активность, Включить*/
                    logger.Log("E2786DEC8E8CE64EEBE9");
                    this.Collection.Get(39).Activate();
                    /*5:Файл: Активность, Отключить*/
                    logger.Log("AE0605328C6F8F7C1DCF");
                    this.Collection.Get(26).Deactivate();
                    /*6:Файл: Переменные, Число в переменной*/
                    logger.Log("55940CAE5B986064E7A2");
                    this.zona_alarm.Value = 0;
                    /*7:Файл: Логика, Установить*/
                    logger.Log("B116FDB0DCB59D2BC534");
                    // Adding -1 lowers the counter, e.g. lever 1 becomes 0.
                    this.lever.Value = VMath.Sum(this.lever.Value, -1);
                    /*8:Файл: Консоль, Лог*/
                    logger.Log("58B50603E3A90D3281F7");
                    UnityEngine.Debug.Log("lever");
                    /*9:Файл: Консоль, Лог*/
                    logger.Log("35FCB2F6FD71CFE53573");
                    UnityEngine.Debug.Log(this.lever.Value);
                    /*10:Файл: Консоль, Лог*/
                    logger.Log("EB57DFA471417A4B6C73");
                    UnityEngine.Debug.Log("zona_alarm");
                    /*11:Файл: Консоль, Лог*/
                    logger.Log("995B8AB5BCAF264EDF55");
                    UnityEngine.Debug.Log(this.zona_alarm.Value);
                }
                /*12:Файл: Блоки условий, Если/То*/
                logger.Log("0291B6B05749E99EF5DF");
                // This mirrors the first check for item 39. It runs in the same pass right after
                // the first branch, and it leaves 39 deactivated so that only one increment
                // happens per activation.
                if (VCompare.NotEmpty(VCompare.NotEmpty(this.Collection.Get(39).GetBehaviour<InteractionBehaviour>().IsUsing()) && VCompare.NotEmpty(this.Collection.Get(39).IsActive())))
                {
                    logger.Log("EDF2CFDC0086070E53AA");
                    /*13:Файл: Переменные, Установить TextColor для**/
                    this.Collection.Get(23).TextColor = new Color(0.01f, 0.59f, 0.03f, 1.0f);
                    logger.Log("C0E473A573259F54F08A");
                    yield return this.StartCoroutine(this.Collection.Get(23).Text("Питание включено"));
                    /*15:Файл: Активность, Включить*/
                    logger.Log("E70427121C625A78B335");
                    this.Collection.Get(26).Activate();
                    /*16:Файл: Активность, Отключить*/
                    logger.Log("12820C296105B4DB88CF");
                    this.Collection.Get(39).Deactivate();
                    /*17:Файл: Переменные, Число в переменной*/
                    logger.Log("308E14651F772EE82C08");
                    this.zona_alarm.Value = 0;
                    /*18:Файл: Логика, Установить*/
                    logger.Log("FC6757B0D38CD3E0A314");
                    // Adding 1 undoes the earlier decrement, e.g. 0 becomes 1, so one switch-off
                    // followed by one switch-on leaves lever unchanged.
                    this.lever.Value = VMath.Sum(this.lever.Value, 1);
                    /*19:Файл: Консоль, Лог*/
                    logger.Log("70AA256D6BC0EC4D784D");
                    UnityEngine.Debug.Log("lever");
                    /*20:Файл: Консоль, Лог*/
                    logger.Log("9EDA05BCBCE6980F3492");
                    UnityEngine.Debug.Log(this.lever.Value);
                }
                // Yielding null gives up the rest of the frame, so the loop polls once per frame
                // instead of blocking.
                yield return null;
            }
        }
    }
}
