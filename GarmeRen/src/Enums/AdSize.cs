/*
 * Ad sizes: Banner is 0, MediumRectangle 1 and SmartBanner 2.
 */
namespace GarmeRen.Enums;

public enum AdSize
{
    Banner,
    MediumRectangle,
    SmartBanner
}
