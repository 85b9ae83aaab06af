// Stand-in for the application server: the two eligibility engines of human resources that part
// 001 calls. Each records in the infolog what reached it.
namespace Dynamics.Ax.Application
{
    public class HcmWkrBenEligibilityEngine
    {
        public void Runeligibilityprocess(string benefitEligibilityId)
        {
            StandIn.Call("Runeligibilityprocess", benefitEligibilityId);
            StandIn.Require(benefitEligibilityId, "_benefitEligibilityId");
        }
    }

    public class HcmWorkerEligibilityEngine
    {
        public void Runeligibilityprocess(string enrollmentGroupId)
        {
            StandIn.Call("Runeligibilityprocess", enrollmentGroupId);
            StandIn.Require(enrollmentGroupId, "_enrollmentGroupId");
        }
    }
}
