/*
 * Answers seven capability queries, each returning false in this class, so every capability reads
 * as off unless a subclass overrides it.
 */
namespace ZalriVel.E2_CPS
{
    /// <summary>
    /// Because every method is virtual, a subclass can enable one capability by overriding it alone
    /// and inherit false for the rest.
    /// </summary>
    public class FeatureFlags
    {
                public virtual bool IsCapabilityOne() {
                    return false;
                }

                public virtual bool IsCapabilityTwo() {
                    return false;
                }

                public virtual bool IsCapabilityThree() {
                    return false;
                }

                public virtual bool IsCapabilityFour() {
                    return false;
                }

                public virtual bool IsCapabilityFive() {
                    return false;
                }

                public virtual bool IsCapabilitySix() {
                    return false;
                }

                public virtual bool IsCapabilitySeven() {
                    return false;
                }
    }
}
