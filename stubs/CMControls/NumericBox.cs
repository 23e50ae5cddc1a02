// Ersatz für die Hersteller-Bibliothek CMControls: nur die Teile, die BasicConnect aufruft.
// Ein Zahlenfeld, dessen Wert immer zwischen Minimum und Maximum bleibt.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CMControls.NumericBox
{
    public class NumericBox : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(double), typeof(NumericBox),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, Grenzen_Geaendert, Wert_Begrenzen));

        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            "Minimum", typeof(double), typeof(NumericBox), new PropertyMetadata(0.0, Grenzen_Geaendert));

        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            "Maximum", typeof(double), typeof(NumericBox), new PropertyMetadata(255.0, Grenzen_Geaendert));

        public NumericBox()
        {
            HorizontalContentAlignment = HorizontalAlignment.Right;
            Text = Value.ToString(CultureInfo.CurrentCulture);
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        static object Wert_Begrenzen(DependencyObject d, object wert)
        {
            NumericBox box = (NumericBox)d;
            double v = (double)wert;

            if (v > box.Maximum) v = box.Maximum;
            if (v < box.Minimum) v = box.Minimum;

            return v;
        }

        static void Grenzen_Geaendert(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericBox box = (NumericBox)d;

            if (e.Property != ValueProperty)
                box.CoerceValue(ValueProperty);

            box.Text = box.Value.ToString(CultureInfo.CurrentCulture);
        }

        // Eingabe übernehmen, wenn das Feld verlassen oder Enter gedrückt wird
        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            Eingabe_Uebernehmen();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.Key == Key.Enter)
                Eingabe_Uebernehmen();
        }

        void Eingabe_Uebernehmen()
        {
            double v;

            if (double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out v))
                Value = v;

            Text = Value.ToString(CultureInfo.CurrentCulture);
        }
    }
}
