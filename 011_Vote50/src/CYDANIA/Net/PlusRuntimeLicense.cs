/*
 * Runtime license that reports a fixed key string; disposing it runs the InitializeLicense hook,
 * whose body is empty, and then suppresses finalization.
 */
using System;
using System.ComponentModel;


namespace CYDANIA.Net
{
    public class PlusRuntimeLicense : License
    {
        
      public override string LicenseKey
      {
          get
          {
              return "LICENSE_KEY_PLACEHOLDER";
          }
      }

      private void InitializeLicense()
      {
      }

      /// <summary>
      /// The sealed Dispose() passes true, so the hook runs on explicit disposal.
      /// </summary>
      protected virtual void Dispose(bool b)
      {
          if (b)
          {
              this.InitializeLicense();
          }
      }

      public override sealed void Dispose()
      {
          this.Dispose(true);
          GC.SuppressFinalize(this);
      }
    }
}
