/*
 * Exposes a key-value store component as a set of labelled calls, with typed set, get, contains,
 * remove and clear operations. The constructor resolves the store and three helper components from
 * the wrapped GameObject once and keeps them in readonly fields. Each public method first checks
 * and converts its dynamic arguments against the declared types. On a failed check it logs an
 * error and returns a default without touching the store; otherwise it forwards the converted
 * values to GlobalVariables_0 through DebugUtils together with the descriptor's GameObject. The
 * only shared state is the set of references fixed at construction, so after that the methods need
 * no particular call order.
 */
namespace Varwin.Types.GlobalVariables_488d367fec44447eacbe450107318f74
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Varwin;
    using Varwin.Public;
    using Varwin.WWW;
    using Varwin.PublicTypes;
    using Varwin.Public.SerializableDataClasses;
    using Object = UnityEngine.Object;
    using DesktopEditorGizmo;
    using SupportLibrary;
    using SupportLibrary.Physics;

    /// <summary>
    /// Each method's label text comes from its attribute arrays, which carry phrasing in several
    /// languages with most slots left null; the {%} markers in ArgsFormat line up with the
    /// parameters in declaration order.
    /// </summary>
    public class GlobalVariablesWrapper: Wrapper
    {
        /// <summary>
        /// Resolved first because every later lookup and every forwarded call reads from it; its
        /// gameObject is also the context handed to each DebugUtils call.
        /// </summary>
        public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
        /// <summary>
        /// Target of every forwarded operation; all public methods below act on this one instance.
        /// </summary>
        public readonly GlobalVariables GlobalVariables_0;
        public readonly SupportLibrary.BaseEditorPreviewBehaviour BaseEditorPreviewBehaviour_0;
        public readonly DesktopEditorGizmo.IconGizmoBehaviour IconGizmoBehaviour_0;
        public readonly SupportLibrary.Physics.EditorOnlyCollisionDetection EditorOnlyCollisionDetection_0;


        /// <summary>
        /// Precondition: the GameObject must carry a VarwinObjectDescriptor, since the next lines
        /// dereference it without a null check.
        /// </summary>
        public GlobalVariablesWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
            // Passing true makes Unity include inactive children in the search; the explicit cast
            // throws if the first VarwinObject found is not a GlobalVariables.
            GlobalVariables_0 = (GlobalVariables)VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
            // The helper components are matched by exact registered name; with no matching entry,
            // FirstOrDefault yields null and ?. leaves the field null, while an entry of another
            // type makes the cast throw.
            BaseEditorPreviewBehaviour_0 = (SupportLibrary.BaseEditorPreviewBehaviour)VarwinObjectDescriptor.Components
            .FirstOrDefault(x => x.Name == "BaseEditorPreviewBehaviour_0")?.Component;
            IconGizmoBehaviour_0 = (DesktopEditorGizmo.IconGizmoBehaviour)VarwinObjectDescriptor.Components
            .FirstOrDefault(x => x.Name == "IconGizmoBehaviour_0")?.Component;
            EditorOnlyCollisionDetection_0 = (SupportLibrary.Physics.EditorOnlyCollisionDetection)VarwinObjectDescriptor.Components
            .FirstOrDefault(x => x.Name == "EditorOnlyCollisionDetection_0")?.Component;
        }

        [ArgsFormatAttribute("key {%}", null, null, null, null, null, null, "鍵 {%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "키 {%}", null, null, null, null, null, null, "ключ {%}", null, null, null, null, null, null, null, null, null, null, null)]
        [CheckerAttribute("Contains", null, null, null, null, null, null, "包含", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "포함하다", null, null, null, null, null, null, "Содержит", null, null, null, null, null, null, null, null, null, null, null)]
        public bool Contains([SourceTypeContainerAttribute(typeof(string))] dynamic key)
        {
            // The argument index passed to the error builder (0 here) identifies which parameter
            // failed, so the logged message can point at it.
            if (!Validation.ValidateAndConvert(key, typeof(string), out dynamic v_key))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, key, "Contains", 0));
                // A failed key check returns false, which callers cannot tell apart from a key
                // that is simply absent.
                return false;
            }
            // The converted key is cast back to string because v_key is dynamic, so the call binds
            // to the typed Contains overload.
            return DebugUtils.ExecuteFunctionWithTryCatch<System.Boolean>(() => GlobalVariables_0.Contains((string)v_key), VarwinObjectDescriptor.gameObject);
        }

        [ActionAttribute("Set", null, null, null, null, null, null, "設定", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "설정", null, null, null, null, null, null, "Установить", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormatAttribute("string {%} for key {%}", null, null, null, null, null, null, "針對鍵 {%} 的字符串 {%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "키 {%}에 대한 문자열 {%}", null, null, null, null, null, null, "строку {%} для ключа {%}", null, null, null, null, null, null, null, null, null, null, null)]
        public void SetString([SourceTypeContainerAttribute(typeof(string))] dynamic value, [SourceTypeContainerAttribute(typeof(string))] dynamic key)
        {
            // The value is checked before the key, and the method stops at the first failure, so
            // with two bad arguments only index 0 is reported and nothing is stored.
            if (!Validation.ValidateAndConvert(value, typeof(string), out dynamic v_value))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, value, "SetString", 0));
                return;
            }
            // Index 1 matches the key's position as the second parameter and the second {%} in the
            // label.
            if (!Validation.ValidateAndConvert(key, typeof(string), out dynamic v_key))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, key, "SetString", 1));
                return;
            }
            // The call reaches the store only after both conversions succeed.
            DebugUtils.ExecuteActionWithTryCatch(() => GlobalVariables_0.SetString((string)v_value, (string)v_key), VarwinObjectDescriptor.gameObject);
        }

        [ActionAttribute("Set", null, null, null, null, null, null, "設定", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "설정", null, null, null, null, null, null, "Установить", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormatAttribute("number {%} for key {%}", null, null, null, null, null, null, "數字 {%} 用於鍵 {%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "키 {%}에 대한 숫자 {%}", null, null, null, null, null, null, "число {%} для ключа {%}", null, null, null, null, null, null, null, null, null, null, null)]
        public void SetFloat([SourceTypeContainerAttribute(typeof(float))] dynamic value, [SourceTypeContainerAttribute(typeof(string))] dynamic key)
        {
            // The value must convert to float; the later (float) cast on the dynamic result then
            // unboxes it for SetFloat.
            if (!Validation.ValidateAndConvert(value, typeof(float), out dynamic v_value))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, value, "SetFloat", 0));
                return;
            }
            // Same key rule as in SetString: a string is required, and the error is reported as
            // parameter 1.
            if (!Validation.ValidateAndConvert(key, typeof(string), out dynamic v_key))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, key, "SetFloat", 1));
                return;
            }
            // As in the other setters, this runs only after both arguments have passed validation.
            DebugUtils.ExecuteActionWithTryCatch(() => GlobalVariables_0.SetFloat((float)v_value, (string)v_key), VarwinObjectDescriptor.gameObject);
        }

        [ActionAttribute("Set", null, null, null, null, null, null, "設定", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "설정", null, null, null, null, null, null, "Установить", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormatAttribute("bool {%} for key {%}", null, null, null, null, null, null, "鍵 {%} 的布林值 {%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "키 {%}에 대한 부울 {%}", null, null, null, null, null, null, "булевое значение {%} для ключа {%}", null, null, null, null, null, null, null, null, null, null, null)]
        public void SetBool([SourceTypeContainerAttribute(typeof(bool))] dynamic value, [SourceTypeContainerAttribute(typeof(string))] dynamic key)
        {
            // The value must convert to bool; like the other setters, this one exits before
            // reading the key if the value fails.
            if (!Validation.ValidateAndConvert(value, typeof(bool), out dynamic v_value))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, value, "SetBool", 0));
                return;
            }
            if (!Validation.ValidateAndConvert(key, typeof(string), out dynamic v_key))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, key, "SetBool", 1));
                return;
            }
            // The (bool) cast binds the dynamic value to the typed SetBool call.
            DebugUtils.ExecuteActionWithTryCatch(() => GlobalVariables_0.SetBool((bool)v_value, (string)v_key), VarwinObjectDescriptor.gameObject);
        }

        [ActionAttribute("Remove", null, null, null, null, null, null, "移除", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "제거하다", null, null, null, null, null, null, "Удалить", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormatAttribute("value by key {%}", null, null, null, null, null, null, "鍵 {%} 的值", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "키로 값 얻기 {%}", null, null, null, null, null, null, "значение по ключу {%}", null, null, null, null, null, null, null, null, null, null, null)]
        public void Remove([SourceTypeContainerAttribute(typeof(string))] dynamic key)
        {
            // An invalid key logs an error and leaves the store unchanged.
            if (!Validation.ValidateAndConvert(key, typeof(string), out dynamic v_key))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, key, "Remove", 0));
                return;
            }
            DebugUtils.ExecuteActionWithTryCatch(() => GlobalVariables_0.Remove((string)v_key), VarwinObjectDescriptor.gameObject);
        }

        /// <summary>
        /// Takes no arguments, so no validation is done; the call is always forwarded.
        /// </summary>
        [ActionAttribute("Clear", null, null, null, null, null, null, "清除", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "지우다", null, null, null, null, null, null, "Удалить всё", null, null, null, null, null, null, null, null, null, null, null)]
        public void ClearDictionary()
        {
            DebugUtils.ExecuteActionWithTryCatch(() => GlobalVariables_0.ClearDictionary(), VarwinObjectDescriptor.gameObject);
        }

        /// <summary>
        /// Typed as object because the store can hold strings, floats and bools under the same kind
        /// of key.
        /// </summary>
        [FunctionAttribute("Get", null, null, null, null, null, null, "獲取", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "가져오다", null, null, null, null, null, null, "Получить", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormatAttribute("value by key {%}", null, null, null, null, null, null, "鍵 {%} 的值", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "키로 값 얻기 {%}", null, null, null, null, null, null, "значение по ключу {%}", null, null, null, null, null, null, null, null, null, null, null)]
        public object Get([SourceTypeContainerAttribute(typeof(string))] dynamic key)
        {
            if (!Validation.ValidateAndConvert(key, typeof(string), out dynamic v_key))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, key, "Get", 0));
                // Null is the sentinel for a rejected key, so a caller that gets null cannot tell
                // a bad key from whatever the store itself returns.
                return null;
            }
            // The result passes back through ExecuteFunctionWithTryCatch<object> unchanged in
            // type.
            return DebugUtils.ExecuteFunctionWithTryCatch<object>(() => GlobalVariables_0.Get((string)v_key), VarwinObjectDescriptor.gameObject);
        }
    }
}
