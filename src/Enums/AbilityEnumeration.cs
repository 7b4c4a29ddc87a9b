/*
 * Implements class-based enumerations. Each concrete list is a subclass whose members are public
 * static fields, and each member holds a value, a name and a description. The generic base finds
 * those members by reflecting over the subclass's own public static fields. Integer, string, Guid
 * and object keyed bases share lookups by name, value or description. The GetBy lookups return
 * null on a miss, while FromValue and FromName throw. Members are equal when both their class and
 * their value match, and extension methods rebuild a member as another integer-keyed class. A
 * separate generic helper caches the DescriptionAttribute texts of ordinary C# enums so it can
 * convert in both directions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums
{
    /// <summary>
    /// 能力状态
    /// </summary>
    public class AbilityStatus : IntegerEnumeration
    {
        /// <summary>
        /// The parameterless constructor lets this class meet the new() constraint that GetAll, the
        /// GetBy lookups, FromValue, Clone and Copy all require.
        /// </summary>
        public AbilityStatus()
        {
        }
        public AbilityStatus(int value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// 禁用
        /// </summary>
        public static AbilityStatus Disable = new AbilityStatus(0, nameof(Disable), "禁用");
        /// <summary>
        /// 启用
        /// </summary>
        public static AbilityStatus Enable = new AbilityStatus(1, nameof(Enable), "启用");
    }
    /// <summary>
    /// 能力类型
    /// </summary>
    public class AbilityType : IntegerEnumeration
    {
        public AbilityType()
        {
        }
        public AbilityType(int value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// Values are unique from 0 to 25 but are not in declaration order: 24 and 25 follow 1.
        /// GetByValue uses SingleOrDefault, so a new member needs an unused value such as 26. Code
        /// must not expect GetAll to return members sorted by value.
        /// </summary>
        public static AbilityType None = new AbilityType(0, nameof(None), "");
        /// <summary>
        /// 条码信息获取能力
        /// </summary>
        public static AbilityType ObtainBarcodeType = new AbilityType(1, nameof(ObtainBarcodeType), "条码获取方式");
        /// <summary>
        /// 进站条码信息获取能力
        /// </summary>
        public static AbilityType Inbound_ObtainBarcodeType = new AbilityType(24, nameof(Inbound_ObtainBarcodeType), "进站条码获取方式");
        /// <summary>
        /// 出站条码信息获取能力
        /// </summary>
        public static AbilityType Outbound_ObtainBarcodeType = new AbilityType(25, nameof(Outbound_ObtainBarcodeType), "出站条码获取方式");
        /// <summary>
        /// 合格判断方式
        /// </summary>
        public static AbilityType QualifiedJudgmentType = new AbilityType(2, nameof(QualifiedJudgmentType), "合格判断方式");
        /// <summary>
        /// 产品状态检测
        /// </summary>
        public static AbilityType ProductStateDetection = new AbilityType(3, nameof(ProductStateDetection), "产品状态检测");
        /// <summary>
        /// 漏工序检测
        /// </summary>
        public static AbilityType MissingProcessDetection = new AbilityType(4, nameof(MissingProcessDetection), "漏工序检测");
        /// <summary>
        /// 重码检测
        /// </summary>
        public static AbilityType DuplicateCodeDetection = new AbilityType(5, nameof(DuplicateCodeDetection), "重码检测");
        /// <summary>
        /// 物料检测
        /// </summary>
        public static AbilityType MaterialDetection = new AbilityType(6, nameof(MaterialDetection), "物料检测");
        /// <summary>
        /// 生成码
        /// </summary>
        public static AbilityType GenerateCode = new AbilityType(7, nameof(GenerateCode), "生成码");
        /// <summary>
        /// 绑定更新码
        /// </summary>
        public static AbilityType BindUpdateCode = new AbilityType(8, nameof(BindUpdateCode), "绑定更新码");
        /// <summary>
        /// SOP控制
        /// </summary>
        public static AbilityType SopControl = new AbilityType(9, nameof(SopControl), "SOP控制");
        /// <summary>
        /// 配方下发
        /// </summary>
        public static AbilityType FormulaDistribution = new AbilityType(10, nameof(FormulaDistribution), "配方下发");
        /// <summary>
        /// 产品输送
        /// </summary>
        public static AbilityType ProductDelivery = new AbilityType(11, nameof(ProductDelivery), "产品输送");
        /// <summary>
        /// PLC模拟
        /// </summary>
        public static AbilityType PLCSimulation = new AbilityType(12, nameof(PLCSimulation), "PLC模拟");
        /// <summary>
        /// 产品状态检测(点检状态)
        /// </summary>
        public static AbilityType ProductStateDetectionOfInspection = new AbilityType(13, nameof(ProductStateDetectionOfInspection), "产品状态检测（点检状态）");
        /// <summary>
        /// 漏工序检测(点检状态)
        /// </summary>
        public static AbilityType MissingProcessDetectionOfInspection = new AbilityType(14, nameof(MissingProcessDetectionOfInspection), "漏工序检测（点检状态）");
        /// <summary>
        /// 重码检测(点检状态)
        /// </summary>
        public static AbilityType DuplicateCodeDetectionOfInspection = new AbilityType(15, nameof(DuplicateCodeDetectionOfInspection), "重码检测（点检状态）");
        /// <summary>
        /// 物料扣减
        /// </summary>
        public static AbilityType MaterialDeduction = new AbilityType(16, nameof(MaterialDeduction), "物料扣减");
        /// <summary>
        /// 标签打印
        /// </summary>
        public static AbilityType LabelPrint = new AbilityType(17, nameof(LabelPrint), "标签打印");
        /// <summary>
        /// 物料状态检测
        /// </summary>
        public static AbilityType MaterielStateDetection = new AbilityType(18, nameof(MaterielStateDetection), "物料状态检测");
        /// <summary>
        /// 物料漏工序检测
        /// </summary>
        public static AbilityType MaterielMissingProcessDetection = new AbilityType(19, nameof(MaterielMissingProcessDetection), "物料漏工序检测");
        /// <summary>
        /// 托盘绑定
        /// </summary>
        public static AbilityType PalletBinding = new AbilityType(20, nameof(PalletBinding), "托盘绑定");
        /// <summary>
        /// 托盘解绑
        /// </summary>
        public static AbilityType PalletUnbind = new AbilityType(21, nameof(PalletUnbind), "托盘解绑");
        /// <summary>
        /// 产品信息下发
        /// </summary>
        public static AbilityType ProductInfoDistribute = new AbilityType(22, nameof(ProductInfoDistribute), "产品信息下发");
        /// <summary>
        /// 参数传递
        /// </summary>
        public static AbilityType ParameterTransfer = new AbilityType(23, nameof(ParameterTransfer), "参数传递");
    }

    /// <summary>
    /// 异常原因
    /// </summary>
    public class AbnormalCause : StringEnumeration
    {
        /// <summary>
        /// Each Value is message text that begins with a bracketed placeholder. The $ literals have
        /// no interpolation holes, so the text is stored exactly as written, and nothing here fills
        /// the placeholders in. FromValue needs the exact text, including spacing: NoProduct has
        /// two spaces before "No", while ProductMismatch has none.
        /// </summary>
        public AbnormalCause()
        {
        }
        /// <summary>
        /// The StringEnumeration base stores a null value as string.Empty.
        /// </summary>
        public AbnormalCause(string value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// 无产品码上传
        /// </summary>
        public static AbnormalCause NoProduct = new AbnormalCause($"/[工序编号]/  No product entry/", nameof(NoProduct), "无产品码上传");
        /// <summary>
        /// 无应用中的配方
        /// </summary>
        public static AbnormalCause NoFormula = new AbnormalCause($"/[工序编号]/  No apply formula in application/", nameof(NoFormula), "无应用中的配方");
        /// <summary>
        /// 无生产中的工单
        /// </summary>
        public static AbnormalCause NoOrder = new AbnormalCause($"/[工序编号]/  No work orders in production/", nameof(NoOrder), "无生产中的工单");
        /// <summary>
        /// 产品型号不匹配
        /// </summary>
        public static AbnormalCause ProductMismatch = new AbnormalCause($"/[工序编号]/Product model mismatch/", nameof(ProductMismatch), "产品型号不匹配");
        /// <summary>
        /// 工艺路线不匹配
        /// </summary>
        public static AbnormalCause ProcessRouteMismatch = new AbnormalCause($"/[工序编号]/Process route mismatch/", nameof(ProcessRouteMismatch), "工艺路线不匹配");
        /// <summary>
        /// 产品状态异常
        /// </summary>
        public static AbnormalCause ProductNG = new AbnormalCause($"/[工序编号]/Product status is NG/", nameof(ProductNG), "产品状态异常");
        /// <summary>
        /// 进站重码
        /// </summary>
        public static AbnormalCause RepeatedEntry = new AbnormalCause($"/[工序编号]/ Repeated entry/", nameof(RepeatedEntry), "进站重码");
        /// <summary>
        /// 前工序漏加工
        /// </summary>
        public static AbnormalCause MissingProcessing = new AbnormalCause($"/[工序编号]/ Missing processing/", nameof(MissingProcessing), "前工序漏加工");
        /// <summary>
        /// 物料校验异常
        /// </summary>
        public static AbnormalCause MaterialCheckFail = new AbnormalCause($"/[工序编号]/[物料关联变量] checks NG/", nameof(MaterialCheckFail), "物料校验异常");
        /// <summary>
        /// 工装校验异常
        /// </summary>
        public static AbnormalCause FixtureCheckFail = new AbnormalCause($"/[工序编号]/ Fixture checks NG/", nameof(FixtureCheckFail), "工装校验异常");
        /// <summary>
        /// 其他校验异常
        /// </summary>
        public static AbnormalCause OtherCheckFail = new AbnormalCause($"/[工序编号]/ Other test result is NG/", nameof(OtherCheckFail), "其他校验异常");
        /// <summary>
        /// MES对接异常
        /// </summary>
        public static AbnormalCause MesException = new AbnormalCause($"/[工序编号]/ MES connection exception/", nameof(MesException), "MES对接异常");
        /// <summary>
        /// 点检任务异常
        /// </summary>
        public static AbnormalCause InspectionPointTaskException = new AbnormalCause($"/[工序编号]/ Inspection point task exception/", nameof(InspectionPointTaskException), "点检任务异常");
        /// <summary>
        /// 物料码未绑定产品码
        /// </summary>
        public static AbnormalCause MaterialCodeNotBoundProductCode = new AbnormalCause($"/[工序编号]/ The material code is not bound to the product code/", nameof(MaterialCodeNotBoundProductCode), "物料码未绑定产品码");
        /// <summary>
        /// 托盘码未绑定产品码
        /// </summary>
        public static AbnormalCause TrayCodeNotBoundProductCode = new AbnormalCause($"/[工序编号]/ The tray code is not bound to the product code/", nameof(TrayCodeNotBoundProductCode), "托盘码未绑定产品码");
    }

    /// <summary>
    /// 数据值关联对象
    /// </summary>
    public class AssociationObject : Enumeration
    {
        /// <summary>
        /// 关联对象名
        /// </summary>
        public string AssociatedObject { get; set; }
        /// <summary>
        /// 对象类型
        /// </summary>
        public string ObjectType { get; set; }
        /// <summary>
        /// AssociatedObject and ObjectType are extra data outside Value. Equals and GetHashCode
        /// ignore them, so two instances with the same Value are equal whatever these two
        /// properties hold.
        /// </summary>
        public AssociationObject()
        {
        }

        /// <summary>
        /// Value is typed object, so equality goes through object.Equals: a boxed int 1 equals
        /// another boxed int 1, but not a boxed long 1 or the string "1".
        /// </summary>
        public AssociationObject(object value, string name, string description = null) : base(value, name, description)
        {
        }
    }

    /// <summary>
    /// 业务字段
    /// </summary>
    public class BusinessField : StringEnumeration
    {
        /// <summary>
        /// Unlike most lists here, Value holds the identifier taken from nameof and Name holds the
        /// Chinese label. GetByName&lt;BusinessField&gt;("当前工单号") therefore finds OrderCode, while
        /// FromValue&lt;BusinessField&gt;("OrderCode") finds it by identifier.
        /// </summary>
        public BusinessField()
        {
        }
        /// <summary>
        /// The arguments keep the base order of value, then name, then description.
        /// </summary>
        public BusinessField(string value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// 当前工单生产产品名称
        /// </summary>
        public static BusinessField ProductName = new BusinessField(nameof(ProductName), "当前工单生产产品名称", "生产中工单的产品型号对应产品名祢");
        /// <summary>
        /// 当前工单生产产品型号
        /// </summary>
        public static BusinessField ProductModel = new BusinessField(nameof(ProductModel), "当前工单生产产品型号", "生产中工单的产品型号");
        /// <summary>
        /// 当前工单号
        /// </summary>
        public static BusinessField OrderCode = new BusinessField(nameof(OrderCode), "当前工单号", "生产中的工单号");
        /// <summary>
        /// 当前工单目标产量
        /// </summary>
        public static BusinessField PlanQty = new BusinessField(nameof(PlanQty), "当前工单目标产量", "生产中工单的计划数量");
        /// <summary>
        /// 当前工单投产数量
        /// </summary>
        public static BusinessField ProduceQty = new BusinessField(nameof(ProduceQty), "当前工单投产数量", "生产中工单的投产数量");
        /// <summary>
        /// 当前工单实际产量
        /// </summary>
        public static BusinessField QualifiedQty = new BusinessField(nameof(QualifiedQty), "当前工单实际产量", "生产中工单的合格数");
        /// <summary>
        /// 产品简号
        /// </summary>
        public static BusinessField ProductCode = new BusinessField(nameof(ProductCode), "产品简号", "当前工单生产产品的产品简号");
        /// <summary>
        /// 配方编号
        /// </summary>
        public static BusinessField FormulaCode = new BusinessField(nameof(FormulaCode), "配方编号", "当前工单生产产品的配方编号");
    }

    /// <summary>
    /// 业务文本
    /// </summary>
    public class BusinessText : StringEnumeration
    {
        /// <summary>
        /// Here Value is the stored Chinese text and Name is the identifier, the reverse of
        /// BusinessField. GetByValue&lt;BusinessText&gt;("人工判定") returns QualityResultReason.
        /// </summary>
        public BusinessText()
        {
        }

        public BusinessText(string value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// 本地创建
        /// </summary>
        public static BusinessText LocalCreation = new BusinessText("本地创建", nameof(LocalCreation), "工单来源：本地创建工单时工单来源保存的文本");
        /// <summary>
        /// 原因未知
        /// </summary>
        public static BusinessText UnknownReason = new BusinessText("原因未知", nameof(UnknownReason), "PLC合格判定：无法匹配不合格原因的保存的文本");
        /// <summary>
        /// 参数超出上/下限
        /// </summary>
        public static BusinessText ParameterOutOfRange = new BusinessText("参数超出上/下限", nameof(ParameterOutOfRange), "本机合格判定：参数超出上/下限时保存的文本");
        /// <summary>
        /// 存在采集参数为空
        /// </summary>
        public static BusinessText ParameterIsNull = new BusinessText("存在采集参数为空", nameof(ParameterIsNull), "本机合格判定：存在采集参数为空");
        /// <summary>
        /// 人工判定
        /// </summary>
        public static BusinessText QualityResultReason = new BusinessText("人工判定", nameof(QualityResultReason), "人工合格判定： 人工判定不合格保存的文本");
    }
    /// <summary>
    /// 进站异常值配置
    /// </summary>
    public class EntryResultConfig : IntegerEnumeration
    {
        /// <summary>
        /// Values run from 0 to 7 and then 9, 10 and 11. No member has 8, so
        /// GetByValue&lt;EntryResultConfig&gt;(8) returns null and
        /// FromValue&lt;EntryResultConfig&gt;(8) throws InvalidOperationException. Reset, OK,
        /// NoProductEntry, NG and the two not-bound members share both value and name with
        /// ExitResultConfig, so Copy carries their meaning between the two lists.
        /// </summary>
        public EntryResultConfig()
        {
        }
        public EntryResultConfig(int value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// 复位
        /// </summary>
        public static EntryResultConfig Reset = new EntryResultConfig(0, nameof(Reset), "复位");
        /// <summary>
        /// 正常
        /// </summary>
        public static EntryResultConfig OK = new EntryResultConfig(1, nameof(OK), "正常");
        /// <summary>
        /// 产品状态异常
        /// </summary>
        public static EntryResultConfig ProductNG = new EntryResultConfig(2, nameof(ProductNG), "产品状态异常");
        /// <summary>
        /// 重复加工异常
        /// </summary>
        public static EntryResultConfig RepeatedEntry = new EntryResultConfig(3, nameof(RepeatedEntry), "重复加工异常");
        /// <summary>
        /// 漏工序校验异常
        /// </summary>
        public static EntryResultConfig MissingProcessing = new EntryResultConfig(4, nameof(MissingProcessing), "漏工序校验异常");
        /// <summary>
        /// MES对接异常
        /// </summary>
        public static EntryResultConfig MesFail = new EntryResultConfig(5, nameof(MesFail), "MES对接异常");
        /// <summary>
        /// 产品码获取异常
        /// </summary>
        public static EntryResultConfig NoProductEntry = new EntryResultConfig(6, nameof(NoProductEntry), "产品码获取异常");
        /// <summary>
        /// 出站不加工
        /// </summary>
        public static EntryResultConfig ExitWithoutProcessing = new EntryResultConfig(7, nameof(ExitWithoutProcessing), "出站不加工");
        /// <summary>
        /// 其他异常
        /// </summary>
        public static EntryResultConfig NG = new EntryResultConfig(9, nameof(NG), "其他异常");
        /// <summary>
        /// 物料码未绑定产品码
        /// </summary>
        public static EntryResultConfig MaterialCodeNotBoundProductCode = new EntryResultConfig(10, nameof(MaterialCodeNotBoundProductCode), "物料码未绑定产品码");
        /// <summary>
        /// 托盘码未绑定产品码
        /// </summary>
        public static EntryResultConfig TrayCodeNotBoundProductCode = new EntryResultConfig(11, nameof(TrayCodeNotBoundProductCode), "托盘码未绑定产品码");
    }
    /// <summary>
    /// 枚举基类
    /// </summary>
    public class Enumeration : Enumeration<object>
    {
        /// <summary>
        /// This is the object-keyed variant that the conversion helpers below use as a common shape
        /// for members of any key type.
        /// </summary>
        public Enumeration()
        {
        }
        /// <summary>
        /// Sets the three properties directly instead of chaining to the base constructor that
        /// takes the same arguments; the result is the same.
        /// </summary>
        public Enumeration(object value, string name, string description = null)
        {
            Value = value;
            Name = name;
            Description = description;
        }

        /// <summary>
        /// 枚举列表
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <returns></returns>
        public static new IEnumerable<T> GetAll<T>() where T : Enumeration, new()
        {
            // Hides the inherited GetAll<T>; the two versions differ only in their constraint.
            Type type = typeof(T);
            // Uses the same reflection scan as Enumeration<TKey>.GetAll, restricted to classes
            // derived from Enumeration.
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).Cast<T>();
        }
        /// <summary>
        /// Reflects over the given type instead of T, so the member fields can live on a class
        /// other than the one they are cast to. Any public static field of that type that is not a
        /// T throws InvalidCastException during enumeration.
        /// </summary>
        public static IEnumerable<T> GetAll<T>(Type type) where T : Enumeration, new()
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).Cast<T>();
        }
        /// <summary>
        /// 获取枚举列表
        /// </summary>
        /// <typeparam name="T">IntegerEnumeration 类型</typeparam>
        /// <returns></returns>
        public static IEnumerable<Enumeration> GetAllIntegerEnumeration<T>() where T : IntegerEnumeration, new()
        {
            // Each result is a new Enumeration with the int boxed into Value and a fresh Id. Data
            // is not carried over. Because the class differs, the results never Equal the source
            // members.
            return IntegerEnumeration.GetAll<T>().Select(x => new Enumeration(x.Value, x.Name, x.Description));
        }
        /// <summary>
        /// 获取枚举列表
        /// </summary>
        /// <typeparam name="T">GuidEnumeration 类型</typeparam>
        /// <returns></returns>
        public static IEnumerable<Enumeration> GetAllGuidEnumeration<T>() where T : GuidEnumeration, new()
        {
            // Uses the same conversion as GetAllIntegerEnumeration, with the Guid boxed into
            // Value.
            return GuidEnumeration.GetAll<T>().Select(x => new Enumeration(x.Value, x.Name, x.Description));
        }
        /// <summary>
        /// 获取枚举列表
        /// </summary>
        /// <typeparam name="T">StringEnumeration 类型</typeparam>
        /// <returns></returns>
        public static IEnumerable<Enumeration> GetAllStringEnumeration<T>() where T : StringEnumeration, new()
        {
            // Uses the same conversion for string-keyed lists; the string itself becomes Value.
            return StringEnumeration.GetAll<T>().Select(x => new Enumeration(x.Value, x.Name, x.Description));
        }
    }
    /// <summary>
    /// 枚举拓展
    /// </summary>
    public static class EnumerationExtensions
    {
        /// <summary>
        /// 枚举拓展
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="other"></param>
        /// <returns></returns>
        public static T Clone<T>(this T other) where T : Enumeration<int>, new()
        {
            // A null source gives null. Id is not copied, so the clone gets its own Id, and Data
            // is assigned by reference, so both objects share the same Data object.
            if (other == null) return null;
            // The result Equals the source because class and value match, but it is a separate
            // object, so a reference comparison of the two is false.
            return new T
            {
                Name = other.Name,
                Value = other.Value,
                Description = other.Description,
                Data = other.Data
            };
        }
        /// <summary>
        /// 枚举拓展
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="other"></param>
        /// <returns></returns>
        public static T Copy<T>(this Enumeration<int> other) where T : Enumeration<int>, new()
        {
            // Unlike Clone, the caller picks the target class.
            // EntryResultConfig.NoProductEntry.Copy<ExitResultConfig>() gives an ExitResultConfig
            // with value 6, and that object Equals ExitResultConfig.NoProductEntry. The value is
            // not checked against T's members: copying EntryResultConfig.ProductNG (2) yields an
            // ExitResultConfig that matches no member of that list.
            if (other == null) return null;
            return new T
            {
                Name = other.Name,
                Value = other.Value,
                Description = other.Description,
                Data = other.Data
            };
        }
    }
    /// <summary>
    /// 枚举基类
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    public abstract class Enumeration<TKey> : IEquatable<Enumeration<TKey>>
    {
        /// <summary>
        /// Every instance starts with a new random Id. This includes each static member, whose Id
        /// differs from run to run, and every Clone or Copy result. The setter turns Guid.Empty
        /// into a new Guid, so Id is never Guid.Empty. Id takes no part in Equals or GetHashCode.
        /// </summary>
        private Guid _id = Guid.NewGuid();

        /// <summary>
        /// 枚举ID
        /// </summary>
        public Guid Id { get => _id; set => _id = value == Guid.Empty ? Guid.NewGuid() : value; }
        /// <summary>
        /// 枚举名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 枚举值
        /// </summary>
        public TKey Value { get; set; }
        /// <summary>
        /// 枚举描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 值关联数据对象
        /// </summary>
        public object Data { get; set; }
        /// <summary>
        /// This constructor satisfies the new() constraint. It leaves Value at default(TKey) and
        /// Name and Description at null, so ToString, which returns Description, also returns null.
        /// </summary>
        protected Enumeration()
        {
        }

        /// <summary>
        /// Stores the arguments as given; a null name or description is accepted.
        /// </summary>
        protected Enumeration(TKey value, string name, string description = null)
        {
            Value = value;
            Name = name;
            Description = description;
        }
        /// <summary>
        /// 修改枚举名
        /// </summary>
        /// <param name="name">枚举名</param>
        public void ModifyName(string name)
        {
            // Renames only this instance. Static members are shared objects, however, so renaming
            // one changes what every later GetByName or FromName lookup on that class sees.
            this.Name = name;
        }
        /// <summary>
        /// 获取枚举描述
        /// </summary>
        /// <returns></returns>
        public override string ToString() => this.Description;
        /// <summary>
        /// 枚举最大长度
        /// </summary>
        public static int MaxNameLength { get; set; } = 64;
        /// <summary>
        /// These limits are static members of a generic class, so each closed type, such as
        /// Enumeration&lt;int&gt; or Enumeration&lt;string&gt;, keeps its own copy.
        /// </summary>
        public static int MaxValueLength { get; set; } = 64;
        public static int MaxDescriptionLength { get; set; } = 256;
        /// <summary>
        /// 枚举列表
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <returns></returns>
        public static IEnumerable<T> GetAll<T>() where T : Enumeration<TKey>, new()
        {
            // Uses typeof(T) because the member fields live on the concrete subclass. For example,
            // GetAll<WorkType>() reads WorkType's four fields Reset, Normal, Repair and
            // Inspection.
            Type type = typeof(T);
            // Public|Static skips instance and private fields, including auto-property backing
            // fields, and DeclaredOnly leaves out fields inherited from base classes. GetFields
            // runs on every call and field values are read lazily while the result is enumerated;
            // nothing is cached. Cast<T> throws InvalidCastException on a public static field of
            // another type. GetFields returns fields in no guaranteed order.
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).Cast<T>();
        }

        /// <summary>
        /// Does the same as GetAll&lt;T&gt;() but reflects over an explicit type, with the cast
        /// rule described for Enumeration.GetAll(Type).
        /// </summary>
        public static IEnumerable<T> GetAll<T>(Type type) where T : Enumeration<TKey>, new()
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).Cast<T>();
        }
        /// <summary>
        /// 根据枚举名获取枚举
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name">枚举名</param>
        /// <returns></returns>
        public static T GetByName<T>(string name) where T : Enumeration<TKey>, new()
        {
            // Matching ignores case under the current culture, so "enable" finds
            // AbilityStatus.Enable. SingleOrDefault returns null when nothing matches and throws
            // InvalidOperationException when two names match, for example two names that differ
            // only in case.
            return GetAll<T>().SingleOrDefault(s => string.Equals(s.Name, name, StringComparison.CurrentCultureIgnoreCase));
        }
        /// <summary>
        /// 根据枚举ID获取枚举
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id">枚举ID</param>
        /// <returns></returns>
        public static T GetByValue<T>(TKey id) where T : Enumeration<TKey>, new()
        {
            // The values are compared with Equals, so a value that no member has gives null.
            return GetAll<T>().SingleOrDefault(s => Equals(s.Value, id));
        }
        /// <summary>
        /// Two enumerations are equal when their runtime types and their values both match, so
        /// AbilityType 11 and EntryResultConfig 11 are not equal. Two null values are equal.
        /// </summary>
        public virtual bool Equals(Enumeration<TKey> other)
        {
            // Null is never equal. That covers a null passed directly and also the null that
            // Equals(object) produces from its as-cast when the argument is not an
            // Enumeration<TKey>.
            if (other == null)
                return false;

            // GetType compares the concrete classes, so a class derived from WorkType would not
            // match WorkType even when the values are the same.
            var typeMatches = GetType() == other.GetType();
            // Static object.Equals avoids calling a method on a null Value and then defers to the
            // Value type's own Equals. String values therefore compare ordinally and with case,
            // unlike GetByName.
            var valueMatches = Equals(Value, other.Value);

            return typeMatches && valueMatches;
        }
        /// <summary>
        /// Hashes only Value, which stays consistent with Equals because equal members always share
        /// a value. EntryResultConfig.NG and ExitResultConfig.NG are both 9, so their hashes
        /// collide, but Equals still tells them apart. Value has a public setter, so changing it on
        /// an instance already used as a set item or dictionary key leaves that instance filed
        /// under its old hash.
        /// </summary>
        public override int GetHashCode() => Value?.GetHashCode() ?? 0;
        /// <summary>
        /// Compares the same way, so lists, sets and dictionaries find a member by its value.
        /// </summary>
        public override bool Equals(object obj) => Equals(obj as Enumeration<TKey>);
        /// <summary>
        /// 根据枚举值获取枚举
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">枚举值</param>
        /// <returns></returns>
        public static T FromValue<T>(TKey value) where T : Enumeration<TKey>, new()
        {
            // This compares values the same way GetByValue does, and throws
            // InvalidOperationException when there is no match.
            return Parse<T, TKey>(value, "value", item => Equals(item.Value, value));
        }
        /// <summary>
        /// 根据枚举名获取枚举
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name">枚举名</param>
        /// <returns></returns>
        public static T FromName<T>(string name) where T : Enumeration<TKey>, new()
        {
            // Compares names with ==, which is ordinal and case-sensitive.
            // FromName<AbilityStatus>("enable") therefore throws, while
            // GetByName<AbilityStatus>("enable") finds Enable.
            return Parse<T, string>(name, "name", item => item.Name == name);
        }
        /// <summary>
        /// 获取键值对应的对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="K"></typeparam>
        /// <param name="enumeration"></param>
        /// <param name="description"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        private static T Parse<T, K>(K enumeration, string description, Func<T, bool> predicate) where T : Enumeration<TKey>, new()
        {
            // Uses FirstOrDefault, so several matches do not throw here, unlike the GetBy lookups;
            // the first member in reflection order wins.
            T result = GetAll<T>().FirstOrDefault(predicate);

            if (result == null)
            {
                // The message quotes the input and T's namespace-qualified name.
                // FromValue<EntryResultConfig>(8), for example, reports that '8' is not a valid
                // value in that EntryResultConfig type.
                string message = $"'{enumeration}' is not a valid {description} in {typeof(T)}";
                throw new InvalidOperationException(message);
            }

            return result;
        }
    }
    /// <summary>
    /// 枚举字符串类
    /// </summary>
    public class StringEnumeration : Enumeration<string>
    {
        /// <summary>
        /// The parameterless form leaves Value null; only the other constructor replaces a null
        /// value.
        /// </summary>
        public StringEnumeration()
        {
        }
        public StringEnumeration(string value, string name, string description = null)
        {
            // A null value is stored as string.Empty, so members built here never have a null
            // Value, and GetByValue with null finds none of them.
            Value = value ?? string.Empty;
            Name = name;
            Description = description;
        }

        /// <summary>
        /// 枚举列表
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <returns></returns>
        public static new IEnumerable<T> GetAll<T>() where T : StringEnumeration, new()
        {
            // Hides the base GetAll<T> with a StringEnumeration constraint and uses the same
            // reflection scan.
            Type type = typeof(T);
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).Cast<T>();
        }

        public static IEnumerable<T> GetAll<T>(Type type) where T : StringEnumeration, new()
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).Cast<T>();
        }
        /// <summary>
        /// 根据枚举名获取枚举
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name">枚举名</param>
        /// <returns></returns>
        public static StringEnumeration GetByName<T>(string name) where T : StringEnumeration, new()
        {
            // Uses the same case-insensitive, single-match rule as the base GetByName, but the
            // result is typed StringEnumeration rather than T.
            return GetAll<T>().SingleOrDefault(s => string.Equals(s.Name, name, StringComparison.CurrentCultureIgnoreCase));
        }
        /// <summary>
        /// 根据枚举描述获取枚举
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="description">枚举描述</param>
        /// <returns></returns>
        public static StringEnumeration GetByDescription<T>(string description) where T : StringEnumeration, new()
        {
            // Matches Description ignoring case and uses FirstOrDefault, so a repeated description
            // returns the first member in reflection order instead of throwing. A null argument
            // matches a member whose Description is null.
            return GetAll<T>().FirstOrDefault(s => string.Equals(s.Description, description, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// 枚举列表
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<StringEnumeration> GetAllEnumeration()
        {
            // With DeclaredOnly, this reads only the public static fields declared on
            // StringEnumeration itself; members declared on subclasses such as BusinessField are
            // not included.
            return GetAll<StringEnumeration>();
        }
        /// <summary>
        /// 获取枚举列表
        /// </summary>
        /// <typeparam name="T">IntegerEnumeration 类型</typeparam>
        /// <returns></returns>
        public static IEnumerable<StringEnumeration> GetAllIntegerEnumeration<T>() where T : IntegerEnumeration, new()
        {
            // Builds a string-keyed copy of each integer member, with Value taken from
            // int.ToString, so EntryResultConfig.NG becomes Value "9". The copies are new
            // StringEnumeration objects, so they never Equal the originals.
            return IntegerEnumeration.GetAll<T>().Select(x => new StringEnumeration(x.Value.ToString(), x.Name, x.Description));
        }
        /// <summary>
        /// 获取枚举列表
        /// </summary>
        /// <typeparam name="T">GuidEnumeration 类型</typeparam>
        /// <returns></returns>
        public static IEnumerable<StringEnumeration> GetAllGuidEnumeration<T>() where T : GuidEnumeration, new()
        {
            // Guid values become text in the default hyphenated 36-character form.
            return GuidEnumeration.GetAll<T>().Select(x => new StringEnumeration(x.Value.ToString(), x.Name, x.Description));
        }
    }
    /// <summary>
    /// 枚举整数类
    /// </summary>
    public class IntegerEnumeration : Enumeration<int>
    {
        /// <summary>
        /// The parameterless form leaves Value at 0. In lists that have a value-0 member, such as
        /// WorkType.Reset, MaterialType.Batch or AbilityStatus.Disable, such an instance Equals
        /// that member when the class matches.
        /// </summary>
        public IntegerEnumeration()
        {
        }
        public IntegerEnumeration(int value, string name, string description = null)
        {
            Value = value;
            Name = name;
            Description = description;
        }

        /// <summary>
        /// 枚举列表
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <returns></returns>
        public static new IEnumerable<T> GetAll<T>() where T : IntegerEnumeration, new()
        {
            // Hides the base GetAll<T> with an IntegerEnumeration constraint and uses the same
            // reflection scan.
            Type type = typeof(T);
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).Cast<T>();
        }

        /// <summary>
        /// Does the same as Enumeration.GetAll(Type), limited to integer-keyed classes.
        /// </summary>
        public static IEnumerable<T> GetAll<T>(Type type) where T : IntegerEnumeration, new()
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).Cast<T>();
        }
        /// <summary>
        /// 根据枚举名获取枚举
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name">枚举名</param>
        /// <returns></returns>
        public static IntegerEnumeration GetByName<T>(string name) where T : IntegerEnumeration, new()
        {
            // Returns IntegerEnumeration rather than T, so callers cast when they need the typed
            // member. For example, (WorkType)IntegerEnumeration.GetByName<WorkType>("repair") is
            // WorkType.Repair.
            return GetAll<T>().SingleOrDefault(s => string.Equals(s.Name, name, StringComparison.CurrentCultureIgnoreCase));
        }
        /// <summary>
        /// 根据枚举描述获取枚举
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="description">枚举描述</param>
        /// <returns></returns>
        public static IntegerEnumeration GetByDescription<T>(string description) where T : IntegerEnumeration, new()
        {
            // Matches Description ignoring case and returns the first hit;
            // GetByDescription<QualifiedJudgmentType>("本机判断") gives Local.
            return GetAll<T>().FirstOrDefault(s => string.Equals(s.Description, description, StringComparison.CurrentCultureIgnoreCase));
        }
        /// <summary>
        /// 获取绝对差
        /// </summary>
        /// <param name="firstValue">枚举A</param>
        /// <param name="secondValue">枚举B</param>
        /// <returns></returns>
        public static int AbsoluteDifference(Enumeration<int> firstValue, Enumeration<int> secondValue)
        {
            // Only the two Values are read, so the arguments may come from different lists.
            // WorkType.Inspection (3) and WorkType.Normal (1) give 2 in either order. A null
            // argument throws NullReferenceException, and Math.Abs throws OverflowException when
            // the subtraction yields int.MinValue.
            return Math.Abs(firstValue.Value - secondValue.Value);
        }
    }
    /// <summary>
    /// 枚举GUID类
    /// </summary>
    public class GuidEnumeration : Enumeration<Guid>
    {
        /// <summary>
        /// The parameterless form leaves Value as Guid.Empty.
        /// </summary>
        public GuidEnumeration()
        {
        }
        public GuidEnumeration(Guid value, string name, string description = null)
        {
            Value = value;
            Name = name;
            Description = description;
        }
        /// <summary>
        /// 枚举列表
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <returns></returns>
        public static new IEnumerable<T> GetAll<T>() where T : GuidEnumeration, new()
        {
            // Hides the base GetAll<T> with a GuidEnumeration constraint and uses the same
            // reflection scan.
            Type type = typeof(T);
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).Cast<T>();
        }

        public static IEnumerable<T> GetAll<T>(Type type) where T : GuidEnumeration, new()
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Select(f => f.GetValue(null)).Cast<T>();
        }
    }

    /// <summary>
    /// 枚举拓展类
    /// </summary>
    public class EnumExtension<TEnum> where TEnum : struct, Enum
    {
        /// <summary>
        /// Maps each enum value that carries a DescriptionAttribute to its text. The static
        /// constructor fills it once per TEnum, and after that it is only read.
        /// </summary>
        private static readonly Dictionary<TEnum, string> _dicDescription;

        /// <summary>
        /// Runs once for each closed EnumExtension&lt;TEnum&gt;, before the first call to
        /// ToDescription or TryFromDescription for that enum.
        /// </summary>
        static EnumExtension()
        {
            var type = typeof(TEnum);
            _dicDescription = new Dictionary<TEnum, string>();
            // GetFields() also returns the enum's public instance field that holds the underlying
            // value. That field has no DescriptionAttribute, so the IsDefined check skips it
            // before GetValue(null) is reached.
            foreach (var f in type.GetFields())
            {
                if (Attribute.IsDefined(f, typeof(DescriptionAttribute)))
                {
                    Attribute attr = Attribute.GetCustomAttribute(f, typeof(DescriptionAttribute));
                    if (attr != null)
                    {
                        var description = ((DescriptionAttribute)attr).Description;
                        // The member value is turned into its name and parsed back into TEnum.
                        // When two members share a value, both resolve to the same key, and
                        // whichever description is read later overwrites the earlier one.
                        if (Enum.TryParse<TEnum>(f.GetValue(null)?.ToString(), out var val))
                        {
                            _dicDescription[val] = description;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Null gives an empty result and a described value gives its text. Any other value,
        /// including a number with no named member, falls back to ToString, which gives the member
        /// name or the number in digits.
        /// </summary>
        public static string ToDescription(TEnum? val)
        {
            if (!val.HasValue)
            {
                return string.Empty;
            }
            if (_dicDescription.TryGetValue(val.Value, out var res))
            {
                return res;
            }
            return val.ToString();
        }

        /// <summary>
        /// Scans the entries linearly with string.Equals, which is ordinal and case-sensitive,
        /// unlike the case-insensitive enumeration lookups. Null or unmatched text returns false
        /// with result set to default(TEnum). When two members share a description, dictionary
        /// enumeration order decides which one is returned.
        /// </summary>
        public static bool TryFromDescription(string val, out TEnum result)
        {
            foreach (var key in _dicDescription.Keys)
            {
                if (_dicDescription[key].Equals(val))
                {
                    result = key;
                    return true;
                }
            }

            result = default;
            return false;
        }
    }
/// <summary>
/// 出站异常值配置
/// </summary>
    public class ExitResultConfig : IntegerEnumeration
    {
        /// <summary>
        /// Holds six of the EntryResultConfig values with the same names and numbers. Values 2 to
        /// 5, 7 and 8 have no member here, so FromValue&lt;ExitResultConfig&gt;(2) throws.
        /// </summary>
        public ExitResultConfig()
        {
        }
        public ExitResultConfig(int value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// 复位
        /// </summary>
        public static ExitResultConfig Reset = new ExitResultConfig(0, nameof(Reset), "复位");
        /// <summary>
        /// 正常
        /// </summary>
        public static ExitResultConfig OK = new ExitResultConfig(1, nameof(OK), "正常");
        /// <summary>
        /// 产品码获取异常
        /// </summary>
        public static ExitResultConfig NoProductEntry = new ExitResultConfig(6, nameof(NoProductEntry), "产品码获取异常");
        /// <summary>
        /// 其他异常
        /// </summary>
        public static ExitResultConfig NG = new ExitResultConfig(9, nameof(NG), "其他异常");
        /// <summary>
        /// 物料码未绑定产品码
        /// </summary>
        public static ExitResultConfig MaterialCodeNotBoundProductCode = new ExitResultConfig(10, nameof(MaterialCodeNotBoundProductCode), "物料码未绑定产品码");
        /// <summary>
        /// 托盘码未绑定产品码
        /// </summary>
        public static ExitResultConfig TrayCodeNotBoundProductCode = new ExitResultConfig(11, nameof(TrayCodeNotBoundProductCode), "托盘码未绑定产品码");
    }
     /// <summary>
     /// 物料重码校验时机类型
     /// </summary>
    public class MaterialProcessVerificationType : IntegerEnumeration
    {
        /// <summary>
        /// There are two members, 0 and 1; any other value makes GetByValue return null and
        /// FromValue throw.
        /// </summary>
        public MaterialProcessVerificationType()
        {
        }
        public MaterialProcessVerificationType(int value, string name, string description = null) : base(value, name, description)
        {
        }

        /// <summary>
        /// 进站时
        /// </summary>
        public static MaterialProcessVerificationType OnProductInbound = new MaterialProcessVerificationType(0, nameof(OnProductInbound), "进站时检测");
        /// <summary>
        /// 物料校验时
        /// </summary>
        public static MaterialProcessVerificationType OnMaterialVerification = new MaterialProcessVerificationType(1, nameof(OnMaterialVerification), "物料校验时检测");
    }
    /// <summary>
    /// 物料类型
    /// </summary>
    public class MaterialType : IntegerEnumeration
    {
        /// <summary>
        /// Batch is 0 and Unique is 1, so a MaterialType built with the parameterless constructor
        /// Equals Batch.
        /// </summary>
        public MaterialType()
        {
        }
        public MaterialType(int value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// 批次料
        /// </summary>
        public static MaterialType Batch = new MaterialType(0, nameof(Batch), "批次料");
        /// <summary>
        /// 唯一料
        /// </summary>
        public static MaterialType Unique = new MaterialType(1, nameof(Unique), "唯一料");
    }
    /// <summary>
    /// 获取条码类型
    /// </summary>
    public class ObtainBarcodeType : IntegerEnumeration
    {
        /// <summary>
        /// Values start at 1, so no member has 0, and an instance built with the parameterless
        /// constructor matches none of them.
        /// </summary>
        public ObtainBarcodeType()
        {
        }
        public ObtainBarcodeType(int value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// 读取产品码
        /// </summary>
        public static ObtainBarcodeType SerialNumberVariable = new ObtainBarcodeType(1, nameof(SerialNumberVariable), "读取产品码");
        /// <summary>
        /// 物料码关联
        /// </summary>
        public static ObtainBarcodeType MaterialVariable = new ObtainBarcodeType(2, nameof(MaterialVariable), "物料码关联产品码");
        /// <summary>
        /// 托盘码关联
        /// </summary>
        public static ObtainBarcodeType TrayVariable = new ObtainBarcodeType(3, nameof(TrayVariable), "托盘码关联产品码");
    }
    /// <summary>
    /// 产品参数类型
    /// </summary>
    public class ProcessParameterType : IntegerEnumeration
    {
        /// <summary>
        /// Normal, Chart and Image take the values 0, 1 and 2.
        /// </summary>
        public ProcessParameterType()
        {
        }
        public ProcessParameterType(int value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// 普通参数
        /// </summary>
        public static ProcessParameterType Normal = new ProcessParameterType(0, nameof(Normal), "普通参数");
        /// <summary>
        /// 曲线参数
        /// </summary>
        public static ProcessParameterType Chart = new ProcessParameterType(1, nameof(Chart), "曲线参数");
        /// <summary>
        /// 图片参数
        /// </summary>
        public static ProcessParameterType Image = new ProcessParameterType(2, nameof(Image), "图片参数");
    }
    /// <summary>
    /// 合格判断方式
    /// </summary>
    public class QualifiedJudgmentType : IntegerEnumeration
    {
        /// <summary>
        /// Values run from 1 to 3 with no member at 0, the same layout as ObtainBarcodeType.
        /// </summary>
        public QualifiedJudgmentType()
        {
        }
        public QualifiedJudgmentType(int value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// PLC判断
        /// </summary>
        public static QualifiedJudgmentType PLC = new QualifiedJudgmentType(1, nameof(PLC), "PLC判断");
        /// <summary>
        /// 本机判断
        /// </summary>
        public static QualifiedJudgmentType Local = new QualifiedJudgmentType(2, nameof(Local), "本机判断");
        /// <summary>
        /// 综合判断
        /// </summary>
        public static QualifiedJudgmentType Composite = new QualifiedJudgmentType(3, nameof(Composite), "综合判断");
    }

    /// <summary>
    /// 工作类型枚举
    /// </summary>
    public class WorkType : IntegerEnumeration
    {
        /// <summary>
        /// Reset takes 0, the value an instance from the parameterless constructor also has, so
        /// such an instance Equals Reset.
        /// </summary>
        public WorkType()
        {
        }
        public WorkType(int value, string name, string description = null) : base(value, name, description)
        {
        }
        /// <summary>
        /// 复位状态
        /// </summary>
        public static WorkType Reset = new WorkType(0, nameof(Reset), "复位状态");
        /// <summary>
        /// 正常加工
        /// </summary>
        public static WorkType Normal = new WorkType(1, nameof(Normal), "正常加工");
        /// <summary>
        /// 返修加工
        /// </summary>
        public static WorkType Repair = new WorkType(2, nameof(Repair), "返修加工");
        /// <summary>
        /// 点检加工
        /// </summary>
        public static WorkType Inspection = new WorkType(3, nameof(Inspection), "点检加工");
    }
}
