// Stand-in for onboarding-navigation's AlertController (org.polaric.android.onboardingnavigation): the app only
// names it in a using alias.
namespace Org.Polaric.Android.OnboardingNavigation
{
    public class AlertController : Java.Lang.Object
    {
    }
}
