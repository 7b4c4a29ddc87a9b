/*
 * A string-keyed bag of objects carried through a flow, together with the key names its users
 * share. The key fields come in two kinds. Const strings are fixed at compile time. Public static
 * string fields can be reassigned at run time, which changes the key for every later lookup made
 * through them. The dictionary uses the default case-sensitive string comparer, so "ordermodel"
 * and "OrderModel" are different keys. Reads through this type's indexer return null for a missing
 * key instead of throwing.
 */
using System.Collections.Generic;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    /// <summary>
    /// No constructors are declared, so only the parameterless one exists, and no capacity or
    /// comparer can be passed in.
    /// </summary>
    public class FlowItemCollection : Dictionary<string, object>
    {
        /// <summary>
        /// A static field rather than a const, unlike the keys just below it. It therefore cannot
        /// appear in a switch case label or an attribute argument, and its value can be replaced at
        /// run time.
        /// </summary>
        public static string ProcessModel = "ProcessModel";
        /// <summary>
        /// The stored key text differs from the field name, so lookups must use this constant;
        /// nameof(FlowLogger) would give a different key.
        /// </summary>
        public const string FlowLogger = "Flow_Logger";
        /// <summary>
        /// Inside this class and classes derived from it, the simple name CancellationTokenSource
        /// refers to this string, so the System.Threading type has to be written with its namespace
        /// there.
        /// </summary>
        public const string CancellationTokenSource = "CancellationTokenSource";
        /// <summary>
        /// The key text "Instance_ProcID" does not match the field name InstanceID.
        /// </summary>
        public const string InstanceID = "Instance_ProcID";
        /// <summary>
        /// A separate key from NeedTagChange on the next line; the two address different entries.
        /// </summary>
        public const string ResetEventNeedTagChange = "ResetEvent_NeedTagChange";
        /// <summary>
        /// From here down to NotInitialized, each key's text equals its field name, so nameof gives
        /// the same string for these.
        /// </summary>
        public const string NeedTagChange = "NeedTagChange";
        public const string ApplicationData = "ApplicationData";
        public const string ProductModel = "ProductModel";
        public const string InspectionPointTaskModel = "InspectionPointTaskModel";
        public const string FormulaModel = "FormulaModel";
        public const string FormulaApplyModel = "FormulaApplyModel";
        /// <summary>
        /// TraceModel and TraceMaterialModels, further down, are separate keys.
        /// </summary>
        public const string TraceModel = "TraceModel";
        public const string OrderModel = "OrderModel"; 
        /// <summary>
        /// Like the other constants, this is only a key name; the class itself never reads or
        /// writes an entry under it.
        /// </summary>
        public const string NotInitialized = "NotInitialized";
        /// <summary>
        /// 产品序列号
        /// </summary>
        public static string SerialNumber = "SerialNumberVariable_Value";

        /// <summary>
        /// 当前物料名称，用于SOP标签
        /// </summary>
        public static string CurrentMaterialName = "Current_MaterialVerification_MaterialName";

        /// <summary>
        /// 当前物料编码
        /// </summary>
        public static string MaterialCode = "MaterialVariable_Value";

        /// <summary>
        /// 当前物料描述
        /// </summary>
        public static string MaterialCodeAssociationDescriptionValue = "MaterialCodeAssociationDescription_Value";

        /// <summary>
        /// 当前物料箱号
        /// </summary>
        public static string TrayCode = "TrayVariable_Value";

        /// <summary>
        /// 当前物料箱号描述
        /// </summary>
        public static string TrayCodeAssociationDescriptionValue = "TrayCodeAssociationDescription_Value";

        /// <summary>
        /// 入站工步工作类型
        /// </summary>
        public static string InboundWorkTypeValue = "Inbound_WorkTypeVariable_Value";

        /// <summary>
        /// 入站工步结果变量值
        /// </summary>
        public static string InboundResultValue = "Inbound_ResultVariable_Value";

        /// <summary>
        /// 入站工步完成信号值
        /// </summary>
        public static string InboundCompletedSignal = "Inbound_CompletedSignal_Value";

        /// <summary>
        /// 入站工步工作描述 
        /// </summary>
        public static string InboundDescriptionValue = "Inbound_Description_Value";

        /// <summary>
        /// 产品入站时间
        /// </summary>
        public static string InboundEntryTime = "Inbound_EntryTime";

        /// <summary>
        /// 检验工步工作种类描述
        /// </summary>
        public static string InspectionWorkCanEnterStation = "InspectionWork_CanEnterStation";

        /// <summary>
        /// 配方工步工作种类描述
        /// </summary>
        public static string FormulaWorkCanEnterStation = "FormulaWork_CanEnterStation";

        /// <summary>
        /// 返修工步工作种类描述
        /// </summary>
        public static string RepairWorkCanEnterStation = "RepairWork_CanEnterStation";

        /// <summary>
        /// 生码工步码制规则
        /// </summary>
        public static string GenerateCodeBarcodeRule = "GenerateCode_BarcodeRule";

        /// <summary>
        /// 生码工步产品变量
        /// </summary>
        public static string GenerateCodeProductVariable = "GenerateCode_ProductVariable";

        /// <summary>
        /// 生码工步产品变值
        /// </summary>
        public static string GenerateCodeProductVariableValue = "GenerateCode_ProductVariable_Value";

        /// <summary>
        /// 生码工步描述值
        /// </summary>
        public static string GenerateCodeDescriptionValue = "GenerateCode_Description_Value";

        /// <summary>
        /// 生码工步码值变值
        /// </summary>
        public static string GenerateCodeBarcodeVariableValue = "GenerateCode_BarcodeVariable_Value";

        /// <summary>
        /// 出站工步结果变量
        /// </summary>
        public static string OutboundResultVariable = "Outbound_ResultVariable";

        /// <summary>
        /// 出站工步结果变量
        /// </summary>
        public static string OutboundResultValue = "Outbound_ResultVariable_Value";

        /// <summary>
        /// 检测工步数据
        /// </summary>
        public static string InspectionResultValue = "Inspection_ResultVariable_Value";

        /// <summary>
        /// 出站工步良品不良品变量
        /// </summary>
        public static string OutboundQualityVariable = "Outbound_QualityVariable";

        /// <summary>
        /// 出站工步良品不良品变量值
        /// </summary>
        public static string OutboundQualityValue = "Outbound_QualityVariable_Value";

        /// <summary>
        /// 出站工步完成信号值
        /// </summary>
        public static string OutboundCompletedSignal = "Outbound_CompletedSignal_Value";

        /// <summary>
        /// 出站工步产品结束信号变值
        /// </summary>
        public static string OutboundFinishSignal = "Outbound_FinishVariable_Value";

        /// <summary>
        /// 出站工步描述
        /// </summary>
        public static string OutboundDescriptionValue = "Outbound_Description_Value";

        /// <summary>
        /// 参数采集变量
        /// </summary>
        public static string ParameterCollectVarNames = "ParameterCollectVarNames";

        /// <summary>
        /// 采集数值缓存
        /// </summary>
        public static string ParameterCollectData = "ParameterCollectData";

        /// <summary>
        /// A static key with no summary; its text equals the field name, as with ProcessModel.
        /// </summary>
        public static string TraceMaterialModels = "TraceMaterialModels";

        /// <summary>
        /// 质量判定结果值
        /// </summary>
        public static string QualityResultValue = "QualityResult_Value";

        /// <summary>
        /// 质量判定结果不良原因
        /// </summary>
        public static string QualityResultReason = "QualityResult_Reason";

        /// <summary>
        /// 质量判定结果不良原因值
        /// </summary>
        public static string QualityResultReasonValue = "QualityResult_Reason_Value";

        /// <summary>
        ///  系统班次变量
        /// </summary>
        public static string SystemShiftVariable = "System_Shift";

        /// <summary>
        /// SOP通过按钮
        /// </summary>
        public static string SopPassButton = "SOP_PassButton";

        /// <summary>
        /// SOP拒绝按钮
        /// </summary>
        public static string SopRejectButton = "SOP_RejectButton";

        /// <summary>
        /// SOP良品不良品结果
        /// </summary>
        public static string SopQuality = "SOP_Quality";

        /// <summary>
        /// 有返修标记
        /// </summary>
        public static string HasRepairMark = "HasRepairMark";

        /// <summary>
        /// 有检验标记 
        /// </summary>
        public static string HasInspectionMark = "HasInspectionMark";

        /// <summary>
        /// 配方下发产品码
        /// </summary>
        public static string FormulaDistributionProductKey = "FormulaDistribution_IdentificationCode_Value";

        /// <summary>
        /// 配方下发结果
        /// </summary>
        public static string FormulaDistributionResultKey = "FormulaDistribution_Result_Value";

        /// <summary>
        /// 配方产品型号
        /// </summary>
        public static string FormulaDistributionProductModelKey = "FormulaDistribution_ProductModel_Value";

        /// <summary>
        /// 配方下发的配方型号
        /// </summary>
        public static string FormulaDistributionFormulaModelKey = "FormulaDistribution_FormulaModel_Value";

        /// <summary>
        /// 配方下发描述
        /// </summary>
        public static string FormulaDistributionDescriptionKey = "FormulaDistribution_Description_Value";
        /// <summary>
        /// 当前打印机配置
        /// </summary>
        public static string LabelPrinter = "LabelPrint_Printer";
        /// <summary>
        /// 产品序列码
        /// </summary>
        public static string LabelPrintSerialNumberValue = "LabelPrint_SerialNumberVariable_Value";

        /// <summary>
        /// 产品型号
        /// </summary>
        public static string LabelPrintProductValue = "LabelPrint_ProductVariable_Value";

        /// <summary>
        ///  产品条码
        /// </summary>
        public static string LabelPrintBarcodeValue = "LabelPrint_BarcodeVariable_Value";

        /// <summary>
        /// 打印结果变量
        /// </summary>
        public static string LabelPrintResultValue = "LabelPrint_ResultVariable_Value";

        /// <summary>
        /// 描述变量
        /// </summary>
        public static string LabelPrintDescriptionValue = "LabelPrint_DescriptionVariable_Value";


        /// <summary>
        /// Static like the keys above it: assigning a new value here changes the key that all later
        /// readers of LabelPrintDataSource use, while the const keys keep their text.
        /// </summary>
        public static string LabelPrintDataSource = "LabelPrint_DataSource";
        //增加索引器设置
        public new object this[string keyName]
        {
            // Hides the Dictionary indexer rather than overriding it. The null-returning read
            // applies only when the variable's static type is FlowItemCollection; through a
            // Dictionary<string, object> or IDictionary reference, a missing key still throws
            // KeyNotFoundException.
            get
            {
              
                    // A null keyName makes ContainsKey throw ArgumentNullException, so a missing
                    // key gives null but a null key does not.
                    if (this.ContainsKey(keyName))
                    {
                        // A key whose stored value is null also returns null, so use ContainsKey
                        // or TryGetValue to tell a stored null from an absent key.
                        return base[keyName];
                    }
                    // Example: on an empty collection, items["OrderModel"] returns null here,
                    // where the base indexer would throw.
                    return null;
            }
            // Adds the key or overwrites its value, the same as the base indexer, so setting never
            // throws for a key that already exists.
            set { base[keyName] = value; }
        }
    }
}
