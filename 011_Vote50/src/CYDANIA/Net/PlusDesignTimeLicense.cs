/*
 * Design-time license whose key getter returns string.Empty and whose disposal only suppresses
 * finalization, since both cleanup hooks have empty bodies.
 */
using System;
using System.ComponentModel;

namespace CYDANIA.Net
{
    public class PlusDesignTimeLicense : License
    {
        public override string LicenseKey
        {
            get { return string.Empty; }
        }

        private void InitializeLicense()
        {
        }

        protected virtual void Dispose(bool b)
        {
        }

        /// <summary>
        /// Sealed, so subclasses can extend cleanup only by overriding Dispose(bool).
        /// </summary>
        public override sealed void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
