using System;

namespace DevExpress.XamarinForms.Core {
    /// <summary>
    /// Guards two-way synchronisation: an action run under the lock can tell, through IsLocked,
    /// that a change it causes comes back from itself. Locks nest.
    /// </summary>
    public class Locker {
        int lockCount;

        public bool IsLocked { get { return lockCount > 0; } }

        public void DoLockedAction(Action action) {
            lockCount++;
            try {
                action();
            } finally {
                lockCount--;
            }
        }

        public void DoLockedActionIfNotLocked(Action action) {
            if(!IsLocked)
                DoLockedAction(action);
        }

        public void DoIfNotLocked(Action action) {
            if(!IsLocked)
                action();
        }
    }
}
