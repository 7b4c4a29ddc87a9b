/*
 * Holds the provider extensions collected during configuration. AddEasyNotice walks this list and
 * calls AddServices on each extension.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Extensions;
using System.Collections.Generic;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options
{
    public class EasyNoticeOptions
    {
        public EasyNoticeOptions()
        {
            Extensions = new List<IEasyNoticeOptionsExtension>();
        }

        /// <summary>
        /// The property has only a getter, but the list itself can be changed and is filled through
        /// RegisterExtension.
        /// </summary>
        public IList<IEasyNoticeOptionsExtension> Extensions { get; }

        public void RegisterExtension(IEasyNoticeOptionsExtension extension)
        {
            Extensions.Add(extension);
        }
    }
}
