/*
 * Declares factory methods for System.Diagnostics.Metrics instruments that all measure double
 * values, plus switches for collecting them. Enable and Disable take an optional counter name, and
 * null stands for every name, while CheckEnabled checks one name. Each instrument kind has
 * overloads that add a quantity or a TagList, or, for the observable kinds, take a callback that
 * yields one value or many tagged measurements.
 */
using System.Diagnostics;
using System.Diagnostics.Metrics;

namespace TALDAREN.Plugin.MesSuite.Abstractions;

public interface ILmesMetrics
{
    /// <summary>
    /// 创建指标收集
    /// </summary>
    /// <returns></returns>
    Meter Meter();

    /// <summary>
    /// 开始收集指标
    /// </summary>
    /// <param name="counterName">指标名字，为空时开启所有指标收集</param>
    void Enable(string counterName = null);

    /// <summary>
    /// 关闭收集指标
    /// </summary>
    /// <param name="counterName">指标名字，为空时关闭所有指标收集</param>
    void Disable(string counterName = null);

    /// <summary>
    /// 检查指标是否开启收集
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    bool CheckEnabled(string name);

    #region Counter

    /// <summary>
    /// 创建Counter
    /// </summary>
    /// <param name="name">计数器的名称</param>
    /// <param name="unit">计数器记录的值的单位,计数器会检查记录的值是否为百分比对应的值格式 { 0 到 1 } 或 { 0 到 100}</param>
    /// <param name="description">计数器对应的描述，简单解释一下用途，方便后续使用</param>
    /// <returns></returns>
    Counter<double> Counter(string name, string unit = null, string description = null);
    Counter<double> Counter(string name, double quantity, string unit = null, string description = null);
    Counter<double> Counter(string name, double quantity, TagList tags, string unit = null, string description = null);

    #endregion

    #region UpDownCounter

    /// <summary>
    /// Unlike a Counter, an UpDownCounter accepts negative increments, so it suits values that rise
    /// and fall, such as a queue length.
    /// </summary>
    UpDownCounter<double> UpDownCounter(string name, string unit = null, string description = null);
    UpDownCounter<double> UpDownCounter(string name, double quantity, string unit = null, string description = null);
    UpDownCounter<double> UpDownCounter(string name, double quantity, TagList tags, string unit = null, string description = null);

    #endregion

    #region ObservableCounter&ObservableUpDownCounter

    /// <summary>
    /// 观察模式的Counter&UpDownCounter
    /// </summary>
    /// <param name="name">计数器的名称</param>
    /// <param name="observeValue">观察数值的Func</param>
    /// <param name="unit">计数器记录数据的单位</param>
    /// <param name="description">计数器的描述</param>
    /// <returns></returns>
    ObservableCounter<double> ObservableCounter(string name, Func<double> observeValue, string unit = null, string description = null);

    /// <summary>
    /// With this form of callback, one instrument can report several tagged Measurement values on
    /// each collection, one for each series.
    /// </summary>
    ObservableCounter<double> ObservableCounter(string name, Func<IEnumerable<Measurement<double>>> observeValue, string unit = null, string description = null);

    /// <summary>
    /// The observable up-down form reports a running value that may fall between collections, while
    /// ObservableCounter values are expected only to grow.
    /// </summary>
    ObservableUpDownCounter<double> ObservableUpDownCounter(string name, Func<double> observeValue, string unit = null, string description = null);

    ObservableUpDownCounter<double> ObservableUpDownCounter(string name, Func<IEnumerable<Measurement<double>>> observeValue, string unit = null, string description = null);

    #endregion

    #region Gauge

    /// <summary>
    /// A gauge callback yields the current non-additive value when metrics are collected, such as a
    /// temperature, rather than a running total.
    /// </summary>
    ObservableGauge<double> ObservableGauge(string name, Func<double> observeValue, string unit = null, string description = null);
    ObservableGauge<double> ObservableGauge(string name, Func<IEnumerable<Measurement<double>>> observeValue, string unit = null, string description = null);

    #endregion

    #region Histogram

    /// <summary>
    /// A histogram keeps the distribution of the recorded values, so percentiles of, for example,
    /// durations can be derived rather than only a sum.
    /// </summary>
    Histogram<double> Histogram(string name, string unit = null, string description = null);
    Histogram<double> Histogram(string name, double quantity, string unit = null, string description = null);
    Histogram<double> Histogram(string name, double quantity, TagList tags, string unit = null, string description = null);

    #endregion
}
