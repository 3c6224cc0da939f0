/*
 * Extends NumericUpDown so that typed text is clamped to Minimum..Maximum, snapped down onto the
 * Increment grid and shown again with an explicit sign. Any key other than Return sets changeFlg,
 * which holds back the per-keystroke correction, and stores the current Value in preValue; Return,
 * validation and leaving the control then run the correction. On leave, text that does not parse
 * as a number puts back preValue.
 */
using System;
using System.Windows.Forms;

namespace AV_USB_RS
{
	/// <summary>
	/// 文字入力のバリデーションチェックのためのカスタムヌメリックアップダウンコントロール
	/// </summary>
	class CustomNumericUpDown : NumericUpDown
	{
		private bool changeFlg = false;
		private double preValue;	// 数値入力の前バリデーション用

		/// <summary>
		/// テキスト変更時処理
		/// </summary>
		protected override void OnTextBoxTextChanged(object source, EventArgs e)
		{
			if (!changeFlg)
			{
				setText();
			}
		}

		/// <summary>
		/// キーダウン処理
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				changeFlg = false;
				setText();
			}
			else
			{
				preValue = (double)Value;
				changeFlg = true;
				base.OnKeyDown(e);
			}
		}

		/// <summary>
		/// バリデーション処理
		/// </summary>
		/// <param name="e">イベント引数</param>
		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			base.OnValidating(e);

			setText();
		}

		/// <summary>
		/// ロストフォーカス時処理
		/// </summary>
		/// <param name="e">イベント引数</param>
		protected override void OnLeave(EventArgs e)
		{
			// The NumericUpDown Value setter throws for values outside Minimum..Maximum; the catch
			// then puts back preValue, clamped into that range.
			try
			{
				double tmpD;
				if (double.TryParse(Text, out tmpD))
				{
					Value = (decimal)tmpD;
				}
				else
				{
					//数値不正
					//変更前の値に戻す
					Value = (decimal)preValue;
				}

				if (2 == DecimalPlaces)
				{
					base.Text = Value.ToString("+0.00;-0.00;0.00");
				}
				else
				{
					base.Text = Value.ToString("+0;-0;0");
				}
			}
			catch
			{
				//文字でぶち込まれた場合の考慮
				//変更前の値に戻す (範囲外ならMinimum..Maximumに収める)
				Value = Math.Min(Math.Max((decimal)preValue, Minimum), Maximum);

				if (2 == DecimalPlaces)
				{
					base.Text = Value.ToString("+0.00;-0.00;0.00");
				}
				else
				{
					base.Text = Value.ToString("+0;-0;0");
				}
			}

			changeFlg = false;
			base.OnLeave(e);
		}

		/// <summary>
		/// 入力値変更時の制御
		/// </summary>
		private void setText()
		{
			try
			{
				double tmpD;
				if (double.TryParse(Text, out tmpD))
				{
					if ((decimal)tmpD > Maximum)
					{
						//数値大過ぎ
						Value = Maximum;				//最大値をセット
					}
					else if ((decimal)tmpD < Minimum)
					{
						//数値小過ぎ
						Value = Minimum;				//最小値をセット
					}
					else
					{
						// Values off the grid snap down to the step below: with Minimum 0 and
						// Increment 0.5, typing 1.3 tries 0 to 0.5, then 0.5 to 1.0, then 1.0 to
						// 1.5, and sets Value to 1.0. Only the first 100 steps above Minimum are
						// tried; beyond them Value is left unchanged.
						if (((decimal)tmpD - Minimum) % Increment == 0)
						{
							//正常値
							Value = (decimal)tmpD;
						}
						else
						{
							//増減値どれにも該当しない
							for (int i = 0; i < 100; i++)
							{
								double tmpMin = (double)Minimum + (i * (double)Increment);
								double tmpMax = (double)Minimum + ((i + 1) * (double)Increment);
								if (tmpD < tmpMax)
								{
									tmpD = tmpMin;
									Value = (decimal)tmpD;
									break;
								}
							}
						}
					}

					if (2 == DecimalPlaces)
					{
						// The format gives positive values a plus sign: 1.5 shows as +1.50, -1.5
						// as -1.50 and zero as 0.00; any other DecimalPlaces setting uses the
						// whole-number form.
						base.Text = Value.ToString("+0.00;-0.00;0.00");
					}
					else
					{
						base.Text = Value.ToString("+0;-0;0");
					}
				}
			}
			catch
			{
				if (2 == DecimalPlaces)
				{
					base.Text = Value.ToString("+0.00;-0.00;0.00");
				}
				else
				{
					base.Text = Value.ToString("+0;-0;0");
				}
			}
		}

		/// <summary>
		/// テキストプロパティ
		/// </summary>
		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				double tmpD;
				// A string that does not parse leaves tmpD at 0, so Value becomes 0.
				double.TryParse(value, out tmpD);
				Value = (decimal)tmpD;

				if (2 == DecimalPlaces)
				{
					base.Text = Value.ToString("+0.00;-0.00;0.00");
				}
				else
				{
					base.Text = Value.ToString("+0;-0;0");
				}
			}
		}
	}
}
