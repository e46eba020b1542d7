/*
 * Holds two mutable run settings behind getter and setter methods; a new instance starts disabled
 * with a retry count of three.
 */
namespace ZalriVel.E2_CPS
{
    public sealed class RunOptions
    {
        private bool enabled;
        private int retryCount;

        public RunOptions()
        {
            SetEnabled(false);
            SetRetryCount(3);
        }

        public bool GetEnabled() {
            return enabled;
        }

        public void SetEnabled(bool a) {
            enabled = a;
        }

        public int GetRetryCount() {
            return retryCount;
        }

        /// <summary>
        /// Stores any int as given, including zero or negative values.
        /// </summary>
        public void SetRetryCount(int a) {
            retryCount = a;
        }
    }
}
