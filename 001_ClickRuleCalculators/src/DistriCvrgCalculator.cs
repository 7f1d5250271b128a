/*
 * Works out a ceiling grid layout for a room from its dimensions in feet, an ear height (4.0 ft
 * sitting or 5.6 ft standing) and a coverage angle. The constructor copies the room dimensions and
 * runs Calculate, then subscribes to the room's DimensionChanged so later changes rerun it. Every
 * option setter except CustomCoverageAngle reruns Calculate, which refills the private result
 * fields and then raises one PropertyChanged for all of them. The formatted text properties only
 * read those fields. TransferSourceReceiverProp copies the latest results into the shared
 * source/receiver object whenever it is called.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ClickRuleCalculators.Annotations;
using ClickRuleCalculators.Interface;

namespace ClickRuleCalculators
{
	public class DistriCvrgCalculator : INotifyPropertyChanged
	{
		/// <summary>
		/// Feet-to-metres factor; every stored length is in feet, and only the metric text
		/// properties convert.
		/// </summary>
		private const double Ft2M = 0.3048;

		public DistriCvrgCalculator(IRoomDimensions room, ISourceAndReceiverProp sourceAndReceiverProp)
		{
			_room = room;
			_sourceReceiverProp = sourceAndReceiverProp;
			// The Rm setters only raise PropertyChanged, so Calculate must follow these
			// assignments to bring the results up to date.
			RmLength = room.Length;
			RmWidth = room.Width;
			RmHeight = room.Height;
			Calculate();

			_room.DimensionChanged += Room_DimensionChanged;

		}

		void Room_DimensionChanged()
		{
			// All three dimensions are read again before Calculate, because the Rm setters do not
			// recalculate on their own.
			RmLength = _room.Length;
			RmWidth = _room.Width;
			RmHeight = _room.Height;
			Calculate();
		}


		/// <summary>
		/// This reads CustomCoverageAngle, whereas TransferSourceReceiverProp passes CoverageAngle
		/// to the same formula.
		/// </summary>
		private double DirectivityIndex
		{
			get
			{
				return GetDiOfCoverageAngle(CustomCoverageAngle);
			}
		}


		private double GetDiOfCoverageAngle(double angle)
		{
			return 10 * Math.Log10(180 / Math.Asin(Math.Pow(Math.Sin(angle.D2R() / 2), 2)).R2D());
		}

		public string Di
		{
			get { return $"{DirectivityIndex:n1}"; }
		}
		
		
		private double _rmArea ;
		
		public void Calculate()
		{

			// Worked example for a 40 x 30 ft room with a 10 ft height, sitting, 2x2 grid on and
			// _r = 7.8: the area is 1200 and the distance is 6.0. The spacings round up to 8, 12
			// and 16. The low quantity is 1200/256 = 4.69, which truncates to 4, or to 5 with the
			// hex factor.
			_rmArea = RmLength * RmWidth;
			_distance = RmHeight - (_isSit ? 4.0 : 5.6);
			_r = Math.Tan(CoverageAngle.D2R() / 2) * _distance;

			_spacingHigh = RoundToUpperEvenIfHasGrid(_r);
			_spacingMed = RoundToUpperEvenIfHasGrid(1.5 * _r);
			_spacingLow = RoundToUpperEvenIfHasGrid(2.0 * _r);
			

			_quantityLow = (int) (_rmArea/(Math.Pow(_spacingLow, 2)) * (IsHexPattern? 1.155:1));
			_quantityMed = (int)(_rmArea / (Math.Pow(_spacingMed, 2)) * (IsHexPattern ? 1.155 : 1));
			_quantityHigh = (int)(_rmArea / (Math.Pow(_spacingHigh, 2)) * (IsHexPattern ? 1.155 : 1));
			_spacingOfSelectedDensity = RoundToUpperEvenIfHasGrid(FactorOfSelectedDensity * _r);
			// With factor 2 the spacing is 16. Along the length that gives 2 rows and an offset of
			// (40-16)/2 = 12. Along the width it gives 1 row and an offset of 30/2 = 15. When the
			// room is shorter than the spacing, the row count is 0 and the offset becomes
			// (length+spacing)/2.
			_rowsAlongLength = (int)(RmLength / _spacingOfSelectedDensity);
			_offsetAlongLength = (RmLength - (_spacingOfSelectedDensity * (_rowsAlongLength -1))) / 2;
			_rowsAlongWidth = (int)(RmWidth / _spacingOfSelectedDensity);
			_offsetAlongWidth = (RmWidth - _spacingOfSelectedDensity * (_rowsAlongWidth - 1)) / 2;
			_totalSpk = _rowsAlongLength * _rowsAlongWidth;
			// An empty name tells bindings that every result changed.
			OnPropertyChanged(string.Empty);
		}

		/// <summary>
		/// Uses whatever the last Calculate produced. N is the high-density quantity divided by
		/// 3.14 and rounded to one decimal. The object is notified only after all three values are
		/// set.
		/// </summary>
		internal void TransferSourceReceiverProp()
		{
			_sourceReceiverProp.Di = GetDiOfCoverageAngle(CoverageAngle);
			_sourceReceiverProp.NFactor = Math.Round(_quantityHigh/3.14, 1);
			_sourceReceiverProp.D2 = _distance;
			_sourceReceiverProp.OnPropertyChanged();
		}

		public string RmLengthText
		{
			get { return $"{RmLength:n0} ft"; }
		}

		public string RmWidthText
		{
			get { return $"{RmWidth:n0} ft"; }
		}

		public string RmLengthMetricText
		{
			get { return $"{RmLength*Ft2M:n1} m"; }
		}

		public string RmWidthMetricText
		{
			get { return $"{RmWidth*Ft2M:n1} m"; }
		}

		public string RmHeightMetricText
		{
			get { return $"{RmHeight*Ft2M:n1} m"; }
		}

		public string RmAreaText
		{
			get { return $"{_rmArea:n0} ft²    {_rmArea * Math.Pow(Ft2M, 2):n0} m²"; }
		}

		public string DistanceText
		{
			get { return $"{_distance:n1} ft   {_distance * Ft2M:n1} m"; }
		}

		public string QuantityLow
		{
			get { return $"{_quantityLow}"; }
		}

		public string QuantityMed
		{
			get { return $"{_quantityMed}"; }
		}

		public string QuantityHigh
		{
			get { return $"{_quantityHigh}"; }
		}

		public string SpacingLowText
		{
			get { return $"{_spacingLow:n1} ft"; }
		}

		public string SpacingLowMetricText
		{
			get { return $"{_spacingLow*Ft2M:n1} m"; }
		}

		public string SpacingMedText
		{
			get { return $"{_spacingMed:n1} ft"; }
		}

		public string SpacingMedMetricText
		{
			get { return $"{_spacingMed * Ft2M:n1} m"; }
		}

		public string SpacingHighText
		{
			get { return $"{_spacingHigh:n1} ft"; }
		}

		public string SpacingHighMetricText
		{
			get { return $"{_spacingHigh * Ft2M:n1} m"; }
		}

		/// <summary>
		/// This is the same ratio that TransferSourceReceiverProp sends, but here it is only
		/// rounded by the n1 format.
		/// </summary>
		public string NFactor
		{
			get { return $"N = {_quantityHigh/3.14:n1}"; }
		}

		public string SpacingOfSelectedDensity
		{
			get { return $"{_spacingOfSelectedDensity:n1}"; }

		}

		public string RowsAlongLength
		{
			get { return $"#Rows = {_rowsAlongLength}"; }
		}

		public string OffsetAlongLength
		{
			get { return $"{_offsetAlongLength:n1}"; }
		}

		public string RowsAlongWidth
		{
			get { return $"#Rows = {_rowsAlongWidth}"; }
		}

		public string OffsetAlongWidth
		{
			get { return $"{_offsetAlongWidth :n1}"; }
		}

		public string TotalSpk
		{
			get { return $"{_totalSpk}"; }
		}

		public double CustomCoverageAngle
		{
			get { return _customCoverageAngle; }
			set
			{
				_customCoverageAngle = value;
				OnPropertyChanged();
			}
		}

		public double CoverageAngle
		{
			get { return _coverageAngle; }
			set
			{
				_coverageAngle = value;
				Calculate();
			}
		}

		/// <summary>
		/// Only this setter skips an unchanged value; the other option setters recalculate on every
		/// assignment.
		/// </summary>
		public double FactorOfSelectedDensity
		{
			get { return _factorOfSelectedDensity; }
			set
			{
				if (value == _factorOfSelectedDensity)
					return;
				_factorOfSelectedDensity = value;
				Calculate();
			}
		}

		public bool IsHexPattern
		{
			get { return _isHexPattern; }
			set
			{
				_isHexPattern = value;
				Calculate();
			}
		}

		public bool Has2by2Grid
		{
			get { return _has2By2Grid; }
			set
			{
				_has2By2Grid = value;
				Calculate();
			}
		}

		public bool IsSit
		{
			get { return _isSit; }
			set
			{
				_isSit = value;
				Calculate();
			}
		}

	
		#region FromRoom

		public double RmLength
		{
			get { return _rmLength; }
			set
			{
				_rmLength = value;
				OnPropertyChanged();
			}
		}

		public double RmWidth
		{
			get { return _rmWidth; }
			set
			{
				_rmWidth = value;
				OnPropertyChanged();
			}
		}

		public double RmHeight
		{
			get { return _rmHeight; }
			set
			{
				_rmHeight = value;
				OnPropertyChanged();
			}
		}
		#endregion

		/// <summary>
		/// With the grid on, the value rounds up to the next even number: 7.8 gives 8, 8 stays 8,
		/// and 8.1 gives 10. With the grid off, it is returned unchanged.
		/// </summary>
		private double RoundToUpperEvenIfHasGrid(double d)
		{
			if (Has2by2Grid)
				return Math.Ceiling(d / 2.0) * 2.0;
			return d;
		}

		/// <summary>
		/// The defaults are sitting, selected factor 2.0 (which matches the low-density
		/// multiplier), coverage 105 and custom angle 60.
		/// </summary>
		private bool _isSit = true;
		private double _factorOfSelectedDensity = 2.0;
		private double _coverageAngle =105.0;
		private double _customCoverageAngle = 60.0 ;

		private double _distance;
		private double _r;
		private double _spacingHigh;
		private double _spacingMed;
		private double _spacingLow;
		private int _quantityLow;
		private int _quantityMed;
		private int _quantityHigh;
		private double _spacingOfSelectedDensity;
		private int _rowsAlongLength;
		private double _offsetAlongLength;
		private int _rowsAlongWidth;
		private double _offsetAlongWidth;
		private int _totalSpk;

		private double _rmLength;
		private double _rmWidth;
		private double _rmHeight;
		private bool _isHexPattern;
		private bool _has2By2Grid;
		private IRoomDimensions _room;
		private ISourceAndReceiverProp _sourceReceiverProp;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Calculate passes an empty name through here, so a single event covers every result.
		/// </summary>
		[NotifyPropertyChangedInvocator]
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
