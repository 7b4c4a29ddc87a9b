/*
 * Describes an extra column attached to an entity: its property, display name, position relative
 * to other columns, whether it is exported or required, and its width. IndependentExtraProperty
 * adds database column details: nullability, default value, migration id, an optional manual
 * migration function, type and length.
 */
using System;
using System.Reflection;
using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    public class ExtraProperty : ExtensibleObject
    {
        public string PropertyName { get; set; }
        public PropertyInfo PropertyInfo { get; set; }
        public string CsTypeName { get; set; }
        public string DisplayName { get; set; }
        public string AfterWhichColumn { get; set; }
        public string BeforeWhichColumn { get; set; }
        public bool Exportable { get; set; } = true;
        public double Width { get; set; } = 25;
        public bool IsRequired { get; set; }
    }

    public class IndependentExtraProperty : ExtraProperty
    {
        public bool IsNullable { get; set; }
        public string DefaultValue { get; set; }
        public string MigrationId { get; set; }
        public Func<string, string> ManualMigrationFunc { get; set; }
        /// <summary>
        /// Unless set, the column type is DbType.Byte and the length is 100.
        /// </summary>
        public System.Data.DbType DbType { get; set; } = System.Data.DbType.Byte;
        public int Length { get; set; } = 100;
    }
}
