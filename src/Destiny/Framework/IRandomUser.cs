/*
 * Requires a settable System.Random property plus an InitializeRandom method.
 */
using System;

namespace Destiny.Framework
{
    public interface IRandomUser
    {
        System.Random Random { get; set; }

        void InitializeRandom();
    }
}
