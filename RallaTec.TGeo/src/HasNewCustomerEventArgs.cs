/*
 * Event data that carries one read-only flag, HasNewCustomer, fixed when the object is
 * constructed.
 */
using System;

namespace RallaTec.TGeo
{
    public class HasNewCustomerEventArgs : EventArgs
    {
        private bool _hasNewCustomer;

        public HasNewCustomerEventArgs(bool valore)
        {
            _hasNewCustomer = valore;
        }

        public bool HasNewCustomer
        {
            get { return _hasNewCustomer; }
        }
    }
}
