/*
 * Models a heat exchanger pipeline tagged with a nozzle service, and that service decides whether
 * the line counts as shell side. AddInterconnectingLineParts appends three parts: a 6 spool pipe,
 * an elbow, and a straight run whose length is the shell diameter. Each part uses the main line
 * size, or 2.0 when that size is null. It then calculates each part's weight and attaches two
 * welded joints to the first entry of Parts.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Installation;
using ValmeDor.Calc.PipingParts;
using System;

namespace ValmeDor.Calc.ShellTubeParts
{
   public class ShellTubePipeline : Pipeline
   {
      #region Properties

      public ShellTubeNozzleService Service { get; set; }

      public bool IsShellside
      {
         get
         {
            return Service == ShellTubeNozzleService.ShellInlet ||
                  Service == ShellTubeNozzleService.ShellOutlet ||
                  Service == ShellTubeNozzleService.ShellLiquidOutlet ||
                  Service == ShellTubeNozzleService.ShellInterconnecting;
         }
      }
      #endregion

      //default construct must be kept so that cloning will work!!!
      public ShellTubePipeline()
      {
      }

      public ShellTubePipeline(Material material, double? maxNominalSize, double? mainLineStrLength,
          FlangeDesign desiredLineClass, bool insulate, bool paint, 
          ShellTubeNozzleService position, HeatExchanger heatExch = null) :
         base(material, maxNominalSize, mainLineStrLength, desiredLineClass, insulate, paint, heatExch)
      {
         Service = position;
      }

      #region Public Methods

      public void AddInterconnectingLineParts(double? shellDiameter)
      {
         //&6" spool pipe
         AddStraightPipe(MainLineSize ?? 2.0, 6, 1);

         AddElbow(MainLineSize ?? 2.0, 4);

         AddStraightPipe(MainLineSize ?? 2.0, shellDiameter, 4);

         // The nine joint units are split as n1 = ceil(9 * 0.5) = 5 and n2 - n1 = 4 across the two
         // joints added below.
         int n2 = 9;
         int n1 = (int)System.Math.Ceiling(n2 * 0.5);

         // Weights are calculated before the joints are built, and null entries in Parts are
         // skipped.
         foreach (var p in Parts)
            if (p!=null)
              p.CalcWeight();
         PipeJoints.Add(NewWeldedJoint((PipeFitting)Parts[0], n1));
         PipeJoints.Add(NewWeldedJoint((PipeFitting)Parts[0], n2-n1, false));
      }

      #endregion

   }
}
