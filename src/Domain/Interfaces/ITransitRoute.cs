/*
 * Message routing contract for a broker: exchange, routing key, headers, message type, priority,
 * reply queue and persistence flag, plus the correlation and tracking ids it inherits.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Data.Common;
using Npgsql;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Interfaces
{
    public interface ITransitRoute : ICorrelation, ITrack
    {        
        string ExchangeName { get; set; }
        string RoutingKey { get; set; }
        string Headers { get; set; }
        string MessageType { get; set; }
        int? Priority { get; set; }
        string ReplyToQueue { get; set; }
        bool? IsPersisted { get; set; }

        /// <summary>
        /// Tags the expiry with the custom data type name timestamptz, which is PostgreSQL's
        /// timestamp with time zone.
        /// </summary>
        [DataType("timestamptz")]
        DateTime? ExpirationTime { get; set; }
    }
}
