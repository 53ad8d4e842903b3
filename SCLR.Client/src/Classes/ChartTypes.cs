using System;

namespace SCLR.Client
{
   /// <summary>
   /// One bar of the chart: its name and its value.
   /// </summary>
   public class SimpleChartStruct
   {
      public String Name { get; set; }
      public int Value { get; set; }
   }

   /// <summary>
   /// What the chart shows, one value per menu item of the Presentation Type menu.
   /// </summary>
   public enum ChartPresentationType
   {
      DamageDoneByPlayer,
      DamageDoneTo,
      DamageReceivedByPlayer,
      DamageDoneByCompanion,
      Defense,
      DefenseType,
      HealDoneByPlayer,
      HealDoneTo,
      HealReceivedByPlayer,
      HealReceivedFromSources,
      HealDoneByCompanion
   }

   public enum ChartOrderBy
   {
      AbillityAsc,
      AbillityDesc,
      ValueAsc,
      ValueDesc
   }
}
