/*
 * Wraps DetailID alone, the key field of an order detail.
 */
using System;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    public class DgzOrderDetailKey
    {
        public Int64 DetailID { get; set; }

    }
}
