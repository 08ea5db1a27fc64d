// Replacement for uFrame's state machines (Invert.StateMachine): a state, and the state machine
// that a view model's state property holds.
using uFrame.MVVM;

namespace Invert.StateMachine
{
    public class State
    {
        public virtual string Name
        {
            get { return GetType().Name; }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Holds the current state; setting it tells the bound views.
    /// </summary>
    public class StateMachine : P<State>
    {
        public StateMachine(ViewModel owner, string propertyName) : base(owner, propertyName)
        {
        }
    }
}
