namespace TorraZo
{
    /// <summary>
    /// Natural cubic spline: the second derivatives at the first and last point stay 0. Abscissae
    /// must be strictly increasing and there must be at least three points.
    /// </summary>
    class SplineCubica
    {
        private double[] Ascisse;
        private double[] Ordinate;

        private double[] deltaX;  // differenza tra le ascisse
        private double[] _y;      // calcolo per la derivata seconda

        public SplineCubica(double[] puntiX, double[] Ordinate)
        {
            Ascisse = puntiX;
            this.Ordinate = Ordinate;
            InterpolatriceSplineCubica();
        }

        // metodo che interpola le ordinate di una funzione noto il valore di X al quale calcolare la Y
        public double Interpola(double Xnoto)
        {
            // kint ends as the index of the first point to the right of Xnoto. Example with
            // abscissae {100, 200, 400} and Xnoto 250: lowP 200, kint 2, l 50, r 200 - 50 = 150.
            int kint = 1;   // intervallo nel quale calcolare X
            // The search starts from the first abscissa, which is the left point of the first
            // interval.
            double lowP = Ascisse[0];       // X del punto precedente
            double l;   // X agcente
            double r;   // X seguente
            for (int i = 0; i < Ascisse.Length; i++)
            {
                // Exact end points return the tabulated ordinate directly, with no evaluation of
                // the cubic.
                if (Xnoto == Ascisse[0]) return Ordinate[Ordinate.GetLowerBound(0)];                   // punto iniziale
                if (Xnoto == Ascisse[Ascisse.GetUpperBound(0)]) return Ordinate[Ordinate.GetUpperBound(0)];    // punto finale
                if (Ascisse[i] <= Xnoto && Ascisse[i] > lowP)
                {
                    lowP = Ascisse[i];
                    kint = i + 1;
                }
            }
            // calcolo i valori per interpolare la curva
            l = Xnoto - lowP;
            r = deltaX[kint] - l;

            // return Y
            return (((-_y[kint - 1] / 6) * (r + deltaX[kint]) * l + Ordinate[kint - 1]) * r +
                    (-_y[kint] / 6 * (l + deltaX[kint]) * r + Ordinate[kint]) * l) / deltaX[kint];

        }

        /// <summary>
        /// Builds the tridiagonal system for the inner second derivatives 1..num-2, with spacing h.
        /// The diagonal is (h_i + h_i+1) / 3, the side entries are h / 6, and the right side holds
        /// differences of slopes.
        /// </summary>
        private void InterpolatriceSplineCubica()
        {
            int num = Ascisse.Length;
            double[] sub = new double[num - 1];
            double[] diag = new double[num - 1];
            double[] sup = new double[num - 1];

            // inizializzazione degli array privati
            _y = new double[num];
            // Index 0 of deltaX is unused, and _y[0] and _y[num-1] stay 0 (the natural end
            // conditions).
            deltaX = new double[num];

            // calcolo deltaX
            for (int i = 1; i < num; i++)
            {
                deltaX[i] = Ascisse[i] - Ascisse[i - 1];
            }
            for (int i = 1; i <= num - 2; i++)
            {
                diag[i] = (deltaX[i] + deltaX[i + 1]) / 3;
                sup[i] = deltaX[i + 1] / 6;
                sub[i] = deltaX[i] / 6;

                _y[i] = ((Ordinate[i + 1] - Ordinate[i]) / deltaX[i + 1]) - ((Ordinate[i] - Ordinate[i - 1]) / deltaX[i]);

            }
            // risolve il sistema lineare
            RisoluzioneSistemaLineare(sub, diag, sup, ref _y, num - 2);

        }

        /// <summary>
        /// Thomas algorithm on indices 1..n, with no pivoting. It overwrites sub, diag and b in
        /// place, and b ends holding the second derivatives.
        /// </summary>
        void RisoluzioneSistemaLineare(double[] sub, double[] diag, double[] sup, ref double[] b, int n)
        {
            for (int i = 2; i <= n; i++)
            {
                sub[i] = sub[i] / diag[i - 1];
                diag[i] = diag[i] - sub[i] * sup[i - 1];
                b[i] = b[i] - sub[i] * b[i - 1];
            }
            b[n] = b[n] / diag[n];

            for (int i = n - 1; i >= 1; i--)
            {
                b[i] = (b[i] - sup[i] * b[i + 1]) / diag[i];
            }
        }
    }
}
