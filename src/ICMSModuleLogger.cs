/*
 * Defines module logging: callers attach a log entry per module key through one of three
 * overloads, and record field changes as dynamic parameters in DynamicParamList. The two
 * convenience overloads wrap a single key into a one-element list and forward to the list
 * overload. That overload's default does nothing, so real logging needs an implementation that
 * overrides it.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Unit.Log.Models;
using TALDAREN.RuntimeDb.Models.Enums;


/// <summary>
/// 模块日志依赖服务
/// </summary>
public interface ICMSModuleLogger
{
     /// <summary>
    /// 日志附加参数
    /// </summary>
    List<ModuleLogDynamicParam> DynamicParamList { get; }

    /// <summary>
    /// 附加模块日志
    /// </summary>
    /// <param name="moduleKey">模块键名</param>
    /// <param name="target">操作对象（可选参数）</param>
    /// <param name="logType">日志类型</param>
    /// <param name="onUnitOfWorkCompleted">将附属日志操作添加到工作单元完成任务中</param>
    /// <returns></returns>
    public Task AttachModuleLogAsync(string moduleKey, string target, LogType logType = LogType.Data,
        bool onUnitOfWorkCompleted = true)
        => AttachModuleLogAsync(moduleKey, target,
            new List<ModuleLogDynamicParam>
            {
                new()
                {
                    // The module key doubles as the only parameter key here; use the overload
                    // taking key to log under a different one.
                    Key = moduleKey
                }
            }, logType, onUnitOfWorkCompleted);

    /// <summary>
    /// 附加日志
    /// </summary>
    /// <param name="moduleKey">模块键名</param>
    /// <param name="target">操作对象（可选参数）</param>
    /// <param name="key">key参数</param>
    /// <param name="logType">日志类型</param>
    /// <param name="onUnitOfWorkCompleted">将附属日志操作添加到工作单元完成任务中</param>
    /// <returns></returns>
    public Task AttachModuleLogAsync(string moduleKey, string target, string key,
        LogType logType = LogType.Data, bool onUnitOfWorkCompleted = true)
        => AttachModuleLogAsync(moduleKey, target,
            new List<ModuleLogDynamicParam>
            {
                new()
                {
                    Key = key
                }
            }, logType, onUnitOfWorkCompleted);


    /// <summary>
    /// 附加模块日志
    /// </summary>
    /// <param name="moduleKey">模块键名</param>
    /// <param name="target">操作对象（可选参数）</param>
    /// <param name="moduleLogDynamicParams">动态日志操作参数</param>
    /// <param name="logType">日志类型</param>
    /// <param name="onUnitOfWorkCompleted">将附属日志操作添加到工作单元完成任务中</param>
    /// <returns></returns>
    public Task AttachModuleLogAsync(string moduleKey, string target, List<ModuleLogDynamicParam>? moduleLogDynamicParams,LogType logType, bool onUnitOfWorkCompleted = true)
        => Task.CompletedTask;


    /// <summary>
    /// 判断值是否是不同的，如果是不同的，则记录日志
    /// </summary>
    /// <param name="key"></param>
    /// <param name="oldValues">旧值</param>
    /// <param name="newValues"></param>
    /// <param name="keyArgs"></param>
    /// <returns></returns>
    void AddParamIfDifference(string key, string[] oldValues, string[] newValues, string[]? keyArgs = null)
    {
        // Null arrays become empty ones, so null versus empty counts as no change and the stored
        // values are never null.
        oldValues = oldValues ?? Array.Empty<string>(); // 处理旧值为空的情况
        newValues = newValues ?? Array.Empty<string>(); // 处理新值为空的情况

        // Length decides first; for example old ["a"] and new ["a","b"] differ without comparing
        // any elements.
        var isDifferent = oldValues.Length != newValues.Length;
        if (!isDifferent)
        {
            for (var i = 0; i < oldValues.Length; i++)
            {
                // Ordinal, order-sensitive comparison: ["a","b"] against ["b","a"] is a change,
                // and the loop stops at the first mismatch.
                if (oldValues[i] != newValues[i])
                {
                    isDifferent = true;
                    break;
                }
            }
        }

        if (isDifferent)
        {
            // If DynamicParamList is null the change is silently dropped; otherwise entries
            // accumulate in that shared list instead of being logged right away.
            DynamicParamList?.Add(new ModuleLogDynamicParam
            {
                Key = key,
                KeyArgs = keyArgs,
                OldValues = oldValues,
                NewValues = newValues
            });
        }
    }
}
