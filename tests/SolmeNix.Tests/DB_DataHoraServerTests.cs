/*
 * Checks that DB_DataHoraServer returns day 1 to today's day, each prefixed by the current
 * Portuguese month abbreviation.
 */
using System;
using Xunit;

namespace SolmeNix.Tests
{
    public class DB_DataHoraServerTests
    {
        [Fact]
        public void Get_DevolveOPeriodoDoPrimeiroDiaDoMesAteHoje()
        {
            var mes = "JAN FEV MAR ABR MAI JUN JUL AGO SET OUT NOV DEZ".Split(' ')[DateTime.Now.Month - 1];

            Assert.Equal(mes + " 1 - " + mes + " " + DateTime.Now.Day, (string)Api.Get("DB_DataHoraServer"));
        }
    }
}
