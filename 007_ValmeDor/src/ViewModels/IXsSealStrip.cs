/*
 * Contract for a seal strip's nullable quantity per exchanger.
 */
using MimeKit.Tnef;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public interface IXsSealStrip
    {
        int? QuantityPerExch { get; set; }
    }
}
