/*
 * Creates and caches System.Diagnostics.Metrics instruments on one static meter named LMES, gated
 * by a global switch and by per-name switches. Each factory method turns the caller's name into a
 * lowercase "lmes_" name and asks CheckEnabled. When CheckEnabled reports the name as off, the
 * method returns null. Otherwise it looks up or creates the instrument under a lock, in the
 * dictionary for that instrument kind. The quantity overloads call the plain factory and record
 * only when it returned an instrument. The global switch starts off, so Enable() with no name must
 * run before any instrument is made.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Metrics;
using Microsoft.Extensions.Logging;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Metrics
{
    public  class LmesMetrics:ILmesMetrics
    {
        public const string MeterName = "LMES";
        public const string MeterVersion = "1.0.0";
        /// <summary>
        /// Static, so every LmesMetrics instance publishes on the same meter, while the instrument
        /// caches below belong to each instance.
        /// </summary>
        private static readonly Meter _meter = new Meter(MeterName, MeterVersion);

        /// <summary>
        /// Guards all six instrument dictionaries; there is one lock for every kind, so creating a
        /// histogram waits while a counter is being created, and the other way round.
        /// </summary>
        private readonly object locker = new object();
        /// <summary>
        /// Caches keyed by the prefixed lowercase name; each kind has its own dictionary, so
        /// Counter("x") and Histogram("x") each create an instrument called "lmes_x".
        /// </summary>
        private readonly Dictionary<string, Counter<double>> _counters = new Dictionary<string, Counter<double>>();
        private readonly Dictionary<string, UpDownCounter<double>> _upDownCounters = new Dictionary<string, UpDownCounter<double>>();
        private readonly Dictionary<string, ObservableCounter<double>> _observableCounters = new Dictionary<string, ObservableCounter<double>>();
        private readonly Dictionary<string, ObservableUpDownCounter<double>> _observableUpDownCounters = new Dictionary<string, ObservableUpDownCounter<double>>();
        private readonly Dictionary<string, ObservableGauge<double>> _observableGauges = new Dictionary<string, ObservableGauge<double>>();
        private readonly Dictionary<string, Histogram<double>> _histograms = new Dictionary<string, Histogram<double>>();

        /// <summary>
        /// Per-name switches, keyed by the lowercased prefixed name that CheckEnabled receives.
        /// Concurrent, as a switch may be set while other threads record.
        /// </summary>
        private readonly ConcurrentDictionary<string, bool> _counterStatus = new ConcurrentDictionary<string, bool>();
        private readonly ILogger<LmesMetrics> _logger;
        /// <summary>
        /// Global switch, false on construction: until Enable() is called without a name,
        /// CheckEnabled reports every name as off and each factory returns null.
        /// </summary>
        private bool _enable;
        public LmesMetrics(ILogger<LmesMetrics> logger)
        {
            this._logger = logger;
        }
        /// <summary>
        /// With a null or blank name, turns the global switch on; with a name, it only marks that
        /// name as on and leaves the global switch alone. A name marked on is still off while the
        /// global switch is off, so this form only undoes an earlier Disable of the same name.
        /// </summary>
        public void Enable(string counterName = null)
        {
            if(!string.IsNullOrWhiteSpace(counterName))
            {
                this._counterStatus[counterName] = true;
                return;
            }
            _enable = true;
        }

        /// <summary>
        /// A non-blank name switches off that name alone, whatever kind of instrument it is and
        /// whether or not it has been made yet. As with Enable, the name must be in prefixed
        /// lowercase form, for example "lmes_orders".
        /// </summary>
        public void Disable(string counterName = null)
        {
            if(!string.IsNullOrWhiteSpace(counterName))
            {
                this._counterStatus[counterName] = false;
            }
            else
            {
                // Turning the global switch off makes every later factory call return null,
                // whatever the per-name switches hold; instruments already created are not removed
                // from the caches or from the meter.
                this._enable = false;
            }
        }

        /// <summary>
        /// Exposes the shared static meter, for example to build instrument kinds this class has no
        /// method for; instruments made directly on it bypass the switches and the caches.
        /// </summary>
        public Meter Meter()
        {
            return _meter;
        }

        /// <summary>
        /// Returns the cached counter for the name, creating it on first use; unit and description
        /// take effect only on that first call, and later calls get the instrument as it was first
        /// made.
        /// </summary>
        public Counter<double> Counter(string name, string unit = null, string description = null)
        {
            //统一前缀
            name = ($"{MeterName}_{name}").ToLower();
            // CheckEnabled returning true means the name is switched off, so nothing is created or
            // cached and null is returned. Example: with the global switch on and
            // Disable("lmes_orders") called, Counter("Orders") builds "lmes_orders", finds it off
            // and returns null.
            if(CheckEnabled(name))
            {
                return null;
            }
            // The lookup runs inside the lock, so one instrument is made and cached for each name.
            Counter<double> counter;
            lock (locker)
            {
                if(!_counters.TryGetValue(name,out counter))
                {
                    counter = _meter.CreateCounter<double>(name: name, unit: unit, description: description);
                    // TryAdd cannot fail here, because the key was just found absent while the
                    // lock is held; the creation message is therefore logged once per name per
                    // instance.
                    _counters.TryAdd(name, counter);
                    this._logger.LogInformation($"CreateCounter："+name);
                }
            }
            return counter;
        }

        /// <summary>
        /// Adds quantity to the counter; when the name is switched off, the null counter skips the
        /// Add and null goes back to the caller.
        /// </summary>
        public Counter<double> Counter(string name, double quantity, string unit = null, string description = null)
        {
            var counter = this.Counter(name, unit, description);

            counter?.Add(quantity);
            return counter;
        }

        /// <summary>
        /// Same as the overload above, but the measurement carries the given tags.
        /// </summary>
        public Counter<double> Counter(string name, double quantity, TagList tags, string unit = null, string description = null)
        {
            var counter = this.Counter(name, unit, description);
            counter?.Add(quantity, in tags); 
            return counter;
        }

        /// <summary>
        /// Same steps as Counter with its own cache; an up-down counter accepts negative
        /// quantities, so one name can track a level that rises and falls.
        /// </summary>
        public UpDownCounter<double> UpDownCounter(string name, string unit = null, string description = null)
        {
            //统一前缀
            name = ($"{MeterName}_{name}").ToLower();
            if (CheckEnabled(name))
            {
                return null;
            }
            UpDownCounter<double> counter;
            lock (locker)
            {
                if (!_upDownCounters.TryGetValue(name, out counter))
                {
                    counter = _meter.CreateUpDownCounter<double>(name: name, unit: unit, description: description);
                    _upDownCounters.TryAdd(name, counter);
                    this._logger.LogInformation($"CreateUpDownCounter：" + name);
                }
            }
            return counter;
        }

        /// <summary>
        /// Example: adding 1 when a job starts and -1 when it ends leaves the reported sum equal to
        /// the number of jobs in progress.
        /// </summary>
        public UpDownCounter<double> UpDownCounter(string name, double quantity, string unit = null, string description = null)
        {
            var counter = this.UpDownCounter(name, unit, description);
            counter?.Add(quantity);
            return counter;
        }

        public UpDownCounter<double> UpDownCounter(string name, double quantity, TagList tags, string unit = null, string description = null)
        {
            var counter = this.UpDownCounter(name, unit, description);
            counter?.Add(quantity, in tags);
            return counter;
        }

        /// <summary>
        /// The callback is stored with the instrument and is invoked when a listener collects
        /// measurements, not here; the first callback given for a name is kept and any later one is
        /// ignored.
        /// </summary>
        public ObservableCounter<double> ObservableCounter(string name, Func<double> observeValue, string unit = null, string description = null)
        {
            name = ($"{MeterName}_{name}").ToLower();
            if (CheckEnabled(name))
            {
                return null;
            }
            ObservableCounter<double> counter;
            lock (locker)
            {
                if (!_observableCounters.TryGetValue(name, out counter))
                {
                    counter = _meter.CreateObservableCounter(name: name, observeValue, unit: unit, description: description);
                    _observableCounters.TryAdd(name, counter);
                    this._logger.LogInformation($"CreateObservableCounter：" + name);
                }
            }
            return counter;
        }

        /// <summary>
        /// Shares _observableCounters with the Func&lt;double&gt; overload, so a name first created
        /// through either overload is returned by both and keeps the first callback.
        /// </summary>
        public ObservableCounter<double> ObservableCounter(string name, Func<IEnumerable<Measurement<double>>> observeValue, string unit = null, string description = null)
        {
            name = ($"{MeterName}_{name}").ToLower();
            if (CheckEnabled(name))
            {
                return null;
            }
            ObservableCounter<double> counter;
            lock (locker)
            {
                if (!_observableCounters.TryGetValue(name, out counter))
                {
                    counter = _meter.CreateObservableCounter(name: name, observeValue, unit: unit, description: description);
                    _observableCounters.TryAdd(name, counter);
                    this._logger.LogInformation($"CreateObservableCounter：" + name);
                }
            }
            return counter;
        }

        /// <summary>
        /// Observable up-down counter, with the same caching and first-callback rule as
        /// ObservableCounter; the value the callback returns may go down between collections.
        /// </summary>
        public ObservableUpDownCounter<double> ObservableUpDownCounter(string name, Func<double> observeValue, string unit = null, string description = null)
        {
            name = ($"{MeterName}_{name}").ToLower();
            if (CheckEnabled(name))
            {
                return null;
            }
            ObservableUpDownCounter<double> counter;
            lock (locker)
            {
                if (!_observableUpDownCounters.TryGetValue(name, out counter))
                {
                    counter = _meter.CreateObservableUpDownCounter(name: name, observeValue, unit: unit, description: description);
                    _observableUpDownCounters.TryAdd(name, counter);
                    this._logger.LogInformation($"CreateObservableUpDownCounter：" + name);
                }
            }
            return counter;
        }

        /// <summary>
        /// Shares its cache with the overload above, so a name returns the same instrument
        /// whichever overload created it.
        /// </summary>
        public ObservableUpDownCounter<double> ObservableUpDownCounter(string name, Func<IEnumerable<Measurement<double>>> observeValue, string unit = null, string description = null)
        {
            name = ($"{MeterName}_{name}").ToLower();
            if (CheckEnabled(name))
            {
                return null;
            }
            ObservableUpDownCounter<double> counter;
            lock (locker)
            {
                if (!_observableUpDownCounters.TryGetValue(name, out counter))
                {
                    counter = _meter.CreateObservableUpDownCounter(name: name, observeValue, unit: unit, description: description);
                    _observableUpDownCounters.TryAdd(name, counter);
                    this._logger.LogInformation($"CreateObservableUpDownCounter：" + name);
                }
            }
            return counter;
        }

        /// <summary>
        /// A gauge reports whatever the callback returns at collection time; as with the other
        /// observable kinds, the first callback registered for a name stays in effect.
        /// </summary>
        public ObservableGauge<double> ObservableGauge(string name, Func<double> observeValue, string unit = null, string description = null)
        {
            name = ($"{MeterName}_{name}").ToLower();
            if (CheckEnabled(name))
            {
                return null;
            }
            ObservableGauge<double> counter;
            lock (locker)
            {
                if (!_observableGauges.TryGetValue(name, out counter))
                {
                    counter = _meter.CreateObservableGauge(name: name, observeValue, unit: unit, description: description);
                    _observableGauges.TryAdd(name, counter);
                    this._logger.LogInformation($"CreateObservableGauge：" + name);
                }
            }
            return counter;
        }

        /// <summary>
        /// The enumerable callback can return several measurements from one instrument, for example
        /// one per tag set.
        /// </summary>
        public ObservableGauge<double> ObservableGauge(string name, Func<IEnumerable<Measurement<double>>> observeValue, string unit = null, string description = null)
        {
            name = ($"{MeterName}_{name}").ToLower();
            if (CheckEnabled(name))
            {
                return null;
            }
            ObservableGauge<double> counter;
            lock (locker)
            {
                if (!_observableGauges.TryGetValue(name, out counter))
                {
                    counter = _meter.CreateObservableGauge(name: name, observeValue, unit: unit, description: description);
                    _observableGauges.TryAdd(name, counter);
                    this._logger.LogInformation($"CreateObservableGauge：" + name);
                }
            }
            return counter;
        }

        /// <summary>
        /// Histogram factory with the same prefix, switch and cache steps as Counter.
        /// </summary>
        public Histogram<double> Histogram(string name, string unit = null, string description = null)
        {
            name = ($"{MeterName}_{name}").ToLower();
            if (CheckEnabled(name))
            {
                return null;
            }
            Histogram<double> counter;
            lock (locker)
            {
                if (!_histograms.TryGetValue(name, out counter))
                {
                    counter = _meter.CreateHistogram<double>(name: name, unit: unit, description: description);
                    _histograms.TryAdd(name, counter);
                    this._logger.LogInformation($"CreateHistogram：" + name);
                }
            }
            return counter;
        }

        /// <summary>
        /// Records one value into the histogram's distribution, in the unit given when it was first
        /// created; nothing is recorded while the name is switched off.
        /// </summary>
        public Histogram<double> Histogram(string name, double quantity, string unit = null, string description = null)
        {
            var counter = this.Histogram(name, unit, description);

            counter?.Record(quantity);
            return counter;
        }

        /// <summary>
        /// Tagged form of the overload above; when the histogram is null, neither the value nor the
        /// tags are recorded.
        /// </summary>
        public Histogram<double> Histogram(string name, double quantity, TagList tags, string unit = null, string description = null)
        {
            var counter = this.Histogram(name, unit, description);

            counter?.Record(quantity, in tags);
            return counter;
        }

        /// <summary>
        /// Despite its name, returns true when the name must be skipped: either the global switch
        /// is off or the name has an explicit false entry. Names with no entry follow the global
        /// switch. Because the method is virtual, a subclass can change this rule for every factory
        /// method at once.
        /// </summary>
        public virtual bool CheckEnabled(string name)
        {
            if(!_enable)
            {
                return true;
            }
            // A true entry never overrides a global off, because that case has already returned
            // above.
            if (_counterStatus.TryGetValue(name, out var enable) && !enable)
            {
                return true;
            }
            return false ;
        }
    }
}
