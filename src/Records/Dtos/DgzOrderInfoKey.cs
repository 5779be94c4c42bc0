/*
 * Wraps OrderID alone, the key field of an order record.
 */
using System;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    public class DgzOrderInfoKey
    {
        public Int64 OrderID { get; set; }

    }
}
