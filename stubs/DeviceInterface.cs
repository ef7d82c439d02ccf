// Stand-in for the ASCOM Platform and a telescope mount: the two interface enums that the tester uses.
namespace ASCOM.DeviceInterface
{
    public enum PierSide
    {
        pierUnknown = -1,
        pierEast = 0,
        pierWest = 1
    }

    public enum TelescopeAxes
    {
        axisPrimary = 0,
        axisSecondary = 1
    }
}
