// Stand-in for the dongle licence COM library that BasePage checks. The dongle and its driver
// can't be had here, so the check always reports that no dongle is present; nothing passes it.
namespace MELCODIRECTORAPILib
{
	public class OMSSecurityClass
	{
		public void CheckIXSANIXSecurity(int iProduct, ref int iError)
		{
			// 1 is Constants.DongleValidation.NO_DONGLE_PRESENT
			iError = 1;
		}
	}
}
