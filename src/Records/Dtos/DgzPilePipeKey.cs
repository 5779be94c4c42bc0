/*
 * Wraps PilePipeID alone, the key field of a pile pipe.
 */
using System;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    public class DgzPilePipeKey
    {
        public Int64 PilePipeID { get; set; }

    }
}
