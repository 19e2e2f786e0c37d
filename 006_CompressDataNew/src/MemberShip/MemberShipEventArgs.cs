/*
 * Completion arguments for four asynchronous service calls, all built the same way: the
 * constructor keeps the results array handed in with the error, cancel flag and user state, and
 * Result returns the first element as a string. Reading Result on a failed or cancelled call
 * throws instead of returning, so handlers should check Error and Cancelled first.
 */
namespace CompressDataNew.MemberShip
{
    using System;
    using System.ComponentModel;

    public class CheckUserNameToCreateFKSCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the call's return values; only element 0 is read.
        /// </summary>
        private readonly object[] results;

        internal CheckUserNameToCreateFKSCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Throws when the call was cancelled or ended with an error, before the array is
                // touched.
                this.RaiseExceptionIfNecessary();
                // The cast assumes element 0 is a string or null; any other type throws.
                return (string)this.results[0];
            }
        }
    }

    public class checkUserCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal checkUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Same rule as above: an error or cancellation throws here.
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }

    public class checkUserSalaryCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal checkUserSalaryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Error or cancellation throws before the results array is read.
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }

    public class checkUserTaklifiCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal checkUserTaklifiCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Returns element 0 only after the check above has passed.
                return (string)this.results[0];
            }
        }
    }
}
