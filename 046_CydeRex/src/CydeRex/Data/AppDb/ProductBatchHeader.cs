/*
 * Holds the header of a product batch for one store: its batch type, date range, description, send
 * state, auto-apply on and off times with their matching sent times, and notes from both sides.
 * Most dates are nullable, so an unset time reads as null rather than a default date.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class ProductBatchHeader
{
    public int BatchId { get; set; }

    public short StoreId { get; set; }

    public int? ProductBatchTypeId { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public string Description { get; set; }

    public string Sent { get; set; }

    public DateTime? DateSent { get; set; }

    /// <summary>
    /// This is a byte, not a bool, so the mapped value can be any number from 0 to 255, not only 0
    /// and 1.
    /// </summary>
    public byte ShowInProcessItemUpdates { get; set; }

    public bool? IsReadOnly { get; set; }

    public DateTime? DateSentToRCP { get; set; }

    public DateTime? ReleasedTime { get; set; }

    public DateTime? CreateTime { get; set; }

    public DateTime? LastChangeTime { get; set; }

    public DateTime? AutoApplyOnTime { get; set; }

    public DateTime? AutoApplyOnSentTime { get; set; }

    public DateTime? AutoApplyOffTime { get; set; }

    public DateTime? AutoApplyOffSentTime { get; set; }

    public string HqNotes { get; set; }

    public string StoreNotes { get; set; }
}
