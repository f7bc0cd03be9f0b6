/*
 * Generic type over two type parameters that holds no state and has only an empty constructor.
 */
using System.Collections.Generic;


namespace VenToolWin
{
    public class List<T1, T2>
    {
        public List()
        {
        }

    }
}
