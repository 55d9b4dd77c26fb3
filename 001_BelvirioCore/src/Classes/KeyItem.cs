/*
 * Holds a key string, a timestamp and a validity flag, with no behavior of its own.
 */
using System;
using System.Web;

namespace _BelvirioCore.Classes
{
    class KeyItem
    {
       public string Key { get; set; }
       public DateTime DateLastChecked { get; set; }
       public bool IsValid { get; set; }
    }
}
