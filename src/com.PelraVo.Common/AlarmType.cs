/*
 * Defines six alarm kinds; None has value zero, so it is the default.
 */
namespace com.PelraVo.Common
{
    public enum AlarmType
    {
        None,

        Once,

        Daily,

        Weekly,

        Monthly,

        Yearly
    }
}
