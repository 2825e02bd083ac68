/*
 * Describes a group of stiffening rings by count, thickness and depth. Each is kept as an Input
 * set through SetInput and a Calc set through SetProp.
 */
using Newtonsoft.Json;
using ValmeDor.Units;
using System.ComponentModel.DataAnnotations;


namespace ValmeDor.ViewModels
{
	public class StiffeningRingGroupViewModel : PartViewModel
	{
		/// <summary>
		/// The count pair carries no Length attribute, while thickness and depth do, so only those
		/// two are marked as lengths.
		/// </summary>
		private int? _ringCountInput;
		public int? RingCountInput
		{
			get { return _ringCountInput; }
			set { SetInput(ref _ringCountInput, value); }
		}
		private int? _ringCountCalc;
		public int? RingCountCalc
		{
			get { return _ringCountCalc; }
			set { SetProp(ref _ringCountCalc, value); }
		}
		private double? _ringThicknessInput;
		[Length]
		public double? RingThicknessInput
		{
			get { return _ringThicknessInput; }
			set { SetInput(ref _ringThicknessInput, value); }
		}
		private double? _ringThicknessCalc;
		[Length]
		public double? RingThicknessCalc
		{
			get { return _ringThicknessCalc; }
			set { SetProp(ref _ringThicknessCalc, value); }
		} 
		private double? _ringDepthInput;
		[Length]
		public double? RingDepthInput
		{
			get { return _ringDepthInput; }
			set { SetInput(ref _ringDepthInput, value); }
		}
		private double? _ringDepthCalc;
		[Length]
		public double? RingDepthCalc
		{
			get { return _ringDepthCalc; }
			set { SetProp(ref _ringDepthCalc, value); }
		} 
 

		 
	}
}
