/*
 * Small extension methods that classify and describe the ProceStatusEventType, ProceStatus and
 * ManagedType enumerations. The ProceStatus checks test membership in the EditWorks and InspWorks
 * values, and Advance moves a status on by doubling its numeric value.
 */
using Veldavio.Mirror;

namespace DataProcess
{
    /// <summary>
    /// 结束状态事件枚举类型、扩展方法
    /// </summary>
    public static class ProceStatusEventTypeExtend
    {
        public static bool IsReturns(this ProceStatusEventType self) => self == ProceStatusEventType.Return1 || self == ProceStatusEventType.Return2;

        public static bool IsPassing(this ProceStatusEventType self) => self == ProceStatusEventType.Pass1 || self == ProceStatusEventType.Pass2;

    }

    /// <summary>
    /// 加工状态枚举类型、扩展方法
    /// </summary>
    public static class ProceStatusExtend
    {
        /// <summary>
        /// True when every bit of self is also set in EditWorks; as with any HasFlag call, a value
        /// of zero also counts as contained.
        /// </summary>
        public static bool IsEditWorks(this ProceStatus self)
        {
            return ProceStatus.EditWorks.HasFlag(self);
        }

        public static bool IsInspWorks(this ProceStatus self)
        {
            return ProceStatus.InspWorks.HasFlag(self);
        }

        public static string AsString(this ProceStatus self)
        {
            switch (self)
            {
                case ProceStatus.Editing:     return "著录";
                case ProceStatus.Editfix:     return "修改";
                case ProceStatus.EditWorks :  return "著录工作";
                case ProceStatus.Submited   : return "已提交";
                case ProceStatus.InspWorks  : return "质检工作";
                case ProceStatus.Inspect1 :   return "一检";
                case ProceStatus.Passed1 :    return "一检通过";
                case ProceStatus.Inspect2 :   return "二检";
                case ProceStatus.Passed2    : return "二检通过";
            }
            // Statuses without a label here fall back to the enum member name, or to the number
            // for an undefined value.
            return self.ToString();
        }

        public static System.Drawing.Color AsColor(this ProceStatus self) => ListViewItemShader.Mapping((int)self);

        /// <summary>
        /// For example a status whose value is 8 becomes 16; the result is not checked against the
        /// defined members.
        /// </summary>
        public static ProceStatus Advance(this ProceStatus self) => (ProceStatus)( 2 * (int)self);
    }

    public static class ManagedTypeExtend
    {
        public static bool IsManaged(this ManagedType self)
        {
            // Every value other than Manual counts as managed.
            return self != ManagedType.Manual;
        }
    }
}
