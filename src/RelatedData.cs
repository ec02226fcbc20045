/*
 * Holds one static list of NewMouseEntity items that the whole program shares.
 */
using System.Collections.Generic;
using Common;


namespace MG400
{
    public class RelatedData
    {
        public RelatedData()
        {
            
        }

       public static List<NewMouseEntity> _myUpdateList = new List<NewMouseEntity>();
    }
}
