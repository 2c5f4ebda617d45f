/*
 * Comparable entry exposing a list of long ids and an Add method taking one id.
 */
using System;
using System.Collections.Generic;

interface IIndexEntry : IComparable
{
    List<long> List { get; }
    void Add(long listId);
}
