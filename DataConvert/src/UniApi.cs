/*
 * Calls static methods by name across loaded assemblies through reflection, and returns a
 * caller-given default when the method is missing or throws. ReflectInvoke builds a key from the
 * assembly, type, method name, argument count and generic parameter count, then resolves the
 * MethodInfo or reuses a cached one, and invokes it with no target instance. IsPlatform compares a
 * platform code with the Android constant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Talmenix.Uno;
using UnityEngine;

internal static class UniApi
{
    /// <summary>
    /// Keyed by assembly, type, method name, argument count and generic type count, so each form
    /// resolves to one method for the process lifetime.
    /// </summary>
    static Dictionary<string, MethodInfo> _methodCache = new Dictionary<string, MethodInfo>();
    public static object ReflectInvoke(string asmName, string typeName, string methodName, object[] args, Type[] genericTypes, object defaultVal)
    {
        int argLen = args == null ? 0 : args.Length;
        // For example, assembly "A", type "N.T", method "Get", two args and null genericTypes give
        // the key "A|N.T|Get|2|0".
        string key = asmName + "|" + typeName + "|" + methodName + "|" + argLen + "|" + (genericTypes == null ? 0 : genericTypes.Length);
        if (Debug.isDebugBuild) Debug.Log("正在使用UniApi调用接口：" + key);
        MethodInfo targetMethod = null;
        if (_methodCache.ContainsKey(key))
        {
            targetMethod = _methodCache[key];
        }
        else
        {
            // Matches on the simple assembly name, and the first loaded assembly with that name is
            // used.
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(c => c.GetName().Name == asmName);
            if (assembly != null)
            {
                Type type = assembly.GetType(typeName);
                if (type != null)
                {
                    // Only static methods declared on the type itself are searched, public or not;
                    // inherited statics are skipped.
                    MethodInfo[] methods = type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                    foreach (MethodInfo method in methods)
                    {
                        // Matching uses name and parameter count, not parameter types, so among
                        // overloads with equal counts the first one GetMethods returns is taken.
                        if (method.Name == methodName && method.GetParameters().Length == argLen)
                        {
                            if (method.IsGenericMethod)
                            {
                                if (genericTypes != null && genericTypes.Length == method.GetGenericArguments().Length)
                                {
                                    targetMethod = method;
                                    break;
                                }

                            }
                            else
                            {
                                if (genericTypes == null || genericTypes.Length == 0)
                                {
                                    targetMethod = method;
                                    break;
                                }
                            }
                        }
                    }

                }
            }
            // A failed lookup is cached as null too, so later calls with this key return the
            // default at once, even if the assembly loads afterwards.
            _methodCache.Add(key, targetMethod);
        }
        if (targetMethod == null)
        {
            if (Debug.isDebugBuild) Debug.Log("终端接口不存在，返回默认值:" + defaultVal);
            return defaultVal;
        }
        try
        {
            object result = null;
            // Generic methods are closed over genericTypes on every call, and the null target is
            // used because only static methods are resolved.
            if (targetMethod.IsGenericMethod) result = targetMethod.MakeGenericMethod(genericTypes).Invoke(null, args);
            else result = targetMethod.Invoke(null, args);
            if (Debug.isDebugBuild) Debug.Log("接口调用成功,返回值:" + BBJson.Serialize(result));
            return result;
        }
        catch (Exception ex)
        {
            // Failures from the call, including argument mismatches, are logged and do not
            // propagate.
            Debug.LogException(ex);
            if (Debug.isDebugBuild) Debug.Log("终端接口调用出现异常，返回默认值:" + defaultVal);
            return defaultVal;
        }
    }
    public static bool IsPlatform(int platform)
    {
        // Only Android counts as a match.
        return platform == Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid;
    }
}
