// Stands in for UniRx, which no registry serves: the calls the views make, handed on to
// System.Reactive.
using System;
using System.Reactive.Concurrency;
using RxObservable = System.Reactive.Linq.Observable;

namespace UniRx
{
    public static class Observable
    {
        private static IScheduler scheduler = DefaultScheduler.Instance;

        /// <summary>
        /// The clock Timer counts on. The start and the tests set a HistoricalScheduler that they
        /// advance themselves, so timers fire on their thread.
        /// </summary>
        public static IScheduler Scheduler
        {
            get { return scheduler; }
            set { scheduler = value; }
        }

        public static IObservable<TResult> Select<TSource, TResult>(this IObservable<TSource> source, Func<TSource, TResult> selector)
        {
            return RxObservable.Select(source, selector);
        }

        public static IObservable<long> Timer(TimeSpan dueTime)
        {
            return RxObservable.Timer(dueTime, scheduler);
        }
    }
}
