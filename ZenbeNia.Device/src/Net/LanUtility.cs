/*
 * Defines an empty class whose only member is a parameterless constructor.
 */
namespace ZenbeNia.Device.Net
{
    public class LanUtility
    {
        public LanUtility()
        {
        }
    }
}
