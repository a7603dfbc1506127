/*
 * Names the three states reported through MldThreadX status events.
 */
namespace Endusertool
{
    enum UpgradeStatus
    {
        Started,
        Completed,
        Failed
    }
}
