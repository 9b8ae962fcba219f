/*
 * Adds card, name, description, creation time and end time columns to LockersRightEntity.
 */
using System;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 储物柜租赁单的其余列
    /// </summary>
    public partial class LockersRightEntity
    {
        public string cardno { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime? CreateOn { get; set; }
        /// <summary>
        /// endtime is a string while CreateOn is DateTime?, so comparing them needs a parse that
        /// can fail on empty or malformed text.
        /// </summary>
        public string endtime { get; set; }
    }
}
