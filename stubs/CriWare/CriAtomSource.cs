// Stand-in for CriWare's CriAtomSource sound component: a native object that the project only
// passes on. It plays nothing.
using System;
using UnityEngine;

namespace CriWare
{
    public class CriAtomSource : MonoBehaviour
    {
        public CriAtomSource(IntPtr pointer) : base(pointer)
        {
        }

        public CriAtomSource()
        {
        }
    }
}
