using System;

namespace CalcApp
{
	/// <summary>
	/// The calculator's engine. The form keeps the operands here as text and calls count once the
	/// operands an operation needs are present.
	/// </summary>
	public class Calculator
	{
		public string value1;
		public string value2;
		public bool op;
		public double total;

		/// <summary>
		/// Computes total from the operands with btnoperator. A one-operand key works on the number
		/// just entered: value2 when it is set, else value1. degreeMode null means radians and
		/// "press" means degrees. The result goes on as the left operand: it is left in value1 as
		/// text and value2 is emptied.
		/// </summary>
		public void count(string value1, string value2, string btnoperator, string degreeMode)
		{
			double x = Convert.ToDouble(value1);
			double y = Convert.ToDouble(value2);
			double v = (value2 != null) ? y : x;
			double radians = (degreeMode == "press") ? Math.PI / 180 : 1;

			switch (btnoperator)
			{
				case "+":
					total = x + y;
					break;
				case "-":
					total = x - y;
					break;
				case "*":
					total = x * y;
					break;
				case "/":
					total = x / y;
					break;
				case "Powery":
					total = Math.Pow(x, y);
					break;
				case "X2":
					total = v * v;
					break;
				case "x3":
					total = v * v * v;
					break;
				case "sqrt":
					total = Math.Sqrt(v);
					break;
				case "/x":
					total = 1 / v;
					break;
				case "%":
					total = v / 100;
					break;
				case "!":
					total = 1;
					for (double i = 2; i <= v; i++)
					{
						total *= i;
					}
					break;
				case "Exp":
				case "ex":
					total = Math.Exp(v);
					break;
				case "10x":
					total = Math.Pow(10, v);
					break;
				case "Log":
					total = Math.Log10(v);
					break;
				case "Ln":
					total = Math.Log(v);
					break;
				case "Sinh":
					total = Math.Sinh(v);
					break;
				case "Cosh":
					total = Math.Cosh(v);
					break;
				case "Tanh":
					total = Math.Tanh(v);
					break;
				case "Sinh-1":
					total = Math.Log(v + Math.Sqrt(v * v + 1));
					break;
				case "Cosh-1":
					total = Math.Log(v + Math.Sqrt(v * v - 1));
					break;
				case "Tanh-1":
					total = Math.Log((1 + v) / (1 - v)) / 2;
					break;
				case "Sin":
					total = Math.Sin(v * radians);
					break;
				case "Cos":
					total = Math.Cos(v * radians);
					break;
				case "Tan":
					total = Math.Tan(v * radians);
					break;
				case "Sin-1":
					total = Math.Asin(v) / radians;
					break;
				case "Cos-1":
					total = Math.Acos(v) / radians;
					break;
				case "Tan-1":
					total = Math.Atan(v) / radians;
					break;
			}

			this.value1 = Convert.ToString(total);
			this.value2 = null;
		}
	}
}
