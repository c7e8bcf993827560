/*
 * Coroutine that reacts to a collision by walking two list variables and, for each item whose
 * IsActive is true, deactivating a fixed set of scene objects, all inside one logging scope closed
 * before its single yield.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Varwin;

namespace Varwin {
    public partial class LogicOfScene142 : SceneLogic
    {
        /// <summary>
        /// Both variables hold collections whose items are iterated in CollisionHandler6 and tested
        /// with IsActive.
        /// </summary>
        SceneLogic.LogicVariable rozetka_1_DA;
        SceneLogic.LogicVariable rozetka_1_NET;
        // EventHandlerGenerator
        private IEnumerator CollisionHandler6(object first, object second)
        {
            // Opens the logging scope that ExitScope closes at the end; every Log call in between
            // belongs to it.
            IBlocklyLogger __BlocklyLogger__ = BlocklyLogger.EnterScope("49-MQ[f?4XFaeYNQ@jlC");
            __BlocklyLogger__.Log("nMX|j$[5r;zrrYX:OtlB");
            __BlocklyLogger__.Log("5#`_HeU{CKQ9#606P4Q%");
            // ForEachStatement
            foreach (var item in rozetka_1_DA.Value) {
                __BlocklyLogger__.Log("*!Rut^gn=qGmu6@x;FA`");
                // If
                if (VCompare.NotEmpty(VCompare.Equals(item.IsActive(), true)))
                {
                    // Runs once per active item, so several active items repeat the same
                    // deactivations.
                    __BlocklyLogger__.Log("YN+qFL?Ej+kMb6Eb_}6t");
                    // Deactivate
                    Collection.Get(38).Deactivate();
                    __BlocklyLogger__.Log("ukmVo!QWUf|UauM?mxMr");
                    // Deactivate
                    Collection.Get(44).Deactivate();
                    __BlocklyLogger__.Log("+vsgzxypwFD*cj@?D:.?");
                    // Deactivate
                    Collection.Get(75).Deactivate();
                }
            }
            __BlocklyLogger__.Log("YAumFWkJ_vvyPUPahEv0");
            // ForEachStatement
            foreach (var item in rozetka_1_NET.Value) {
                // Object 75 is deactivated here as well, so an active item in either list switches
                // it off.
                __BlocklyLogger__.Log("+p|hL26c+wok({/N$H2y");
                // If
                if (VCompare.NotEmpty(VCompare.Equals(item.IsActive(), true)))
                {
                    __BlocklyLogger__.Log("bG`9?biA@xN*|:^[.Ogr");
                    // Deactivate
                    Collection.Get(42).Deactivate();
                    __BlocklyLogger__.Log("cR?7kP5%cew99JK~X/b_");
                    // Deactivate
                    Collection.Get(40).Deactivate();
                    __BlocklyLogger__.Log("Z$PvkFJy~i1jF^][k$#n");
                    // Deactivate
                    Collection.Get(75).Deactivate();
                }
            }
            // The scope is closed before the yield, so each run leaves it balanced.
            BlocklyLogger.ExitScope(__BlocklyLogger__);
            yield return true;
        }
    }
}
