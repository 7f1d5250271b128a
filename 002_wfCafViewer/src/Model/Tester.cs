/*
 * Carries one settable DateTime, TestDate, and no other state.
 */
using System;

namespace wfCafViewer.Model
{
    public class Tester
    {
        public DateTime TestDate { get; set; }
    }
}
