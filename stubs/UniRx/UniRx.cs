// Stands in for UniRx, which no registry serves: the calls the views make, handed on to
// System.Reactive.
using System;
using RxObservable = System.Reactive.Linq.Observable;

namespace UniRx
{
    public static class Observable
    {
        public static IObservable<TResult> Select<TSource, TResult>(this IObservable<TSource> source, Func<TSource, TResult> selector)
        {
            return RxObservable.Select(source, selector);
        }

        public static IObservable<long> Timer(TimeSpan dueTime)
        {
            return RxObservable.Timer(dueTime);
        }
    }
}
