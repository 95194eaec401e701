/*
 * Computes the magnetic declination at a latitude, longitude, height and calendar date from a
 * spherical harmonic model of degree and order 12, whose Gauss coefficients and yearly rates sit
 * in a static table. A caller uses geoMagGetDecRet. It turns the date into a decimal year, runs
 * geoMagInit once to unpack and unnormalize the table into the static arrays, and then calls
 * geomg1. geomg1 converts the geodetic position to geocentric, evaluates the associated Legendre
 * functions and longitude harmonics, and sums the field components. It then rotates them back to
 * north, east and down and derives declination, inclination, total intensity and grid variation.
 * All coefficient and work arrays are static, so every instance shares them, and each call to
 * geomg1 overwrites the work arrays.
 */
using System;

namespace VallaRix.FU.FlightPlan {
    /**
    * <summary>The MagneticDeclination class provides calculation of the magnetic declination
    * for aeronautical air navigation, based on the Java(tm) version of the
    * magnetic declination calculator (http://www.ngdc.noaa.gov/seg/geomag/jsp/struts/calcDeclination).  It is a port of a FORTRAN/C program of the
    * Geomagnetic World Magnetic Model of NOAA/NGDC and NGA.</summary>
    */
    internal class MagneticDeclination {

	    #region Calculation Variables and Methods, constant/are global in origial code

	    /// <summary>
	    /// Highest degree and order of the expansion; every array is sized MAXDEG + 1 so indices 0
	    /// through 12 are valid, and the table supplies rows for n from 1 to 12.
	    /// </summary>
	    const int MAXDEG = 12;
	    const double M_PI = 3.14159265358979323846;
	    /// <summary>
	    /// Multiplier from degrees to radians, pi/180; RAD_TO_DEG below is its inverse, 180/pi.
	    /// </summary>
	    const double DEG_TO_RAD = 0.017453292519943295769236907684886127134428718885417254560971;
	    const double RAD_TO_DEG = 57.295779513082322864647721871733716914740023829577584149225;
        /// <summary>
        /// Status value geomg1 returns; it has no other return path.
        /// </summary>
        const int GEO_OK = 0;
            /// <summary>
            /// CIRCLE and HALF_CIRCLE wrap the grid variation into the range -180 to 180 degrees.
            /// </summary>
            const double CIRCLE = 360.0;
	    const double HALF_CIRCLE = 180.0;

	    /// <summary>
	    /// Packed Gauss coefficients: after geoMagInit, c[m, n] holds g for m &lt;= n and c[n, m -
	    /// 1] holds h, which lands strictly below the diagonal so the two never collide; cd holds
	    /// their yearly rates in the same layout.
	    /// </summary>
	    private static double[,] c = new double[MAXDEG + 1, MAXDEG + 1];
        private static double[,] cd = new double[MAXDEG + 1, MAXDEG + 1];
	    /// <summary>
	    /// tc is c moved to the requested decimal year, refilled on each geomg1 call.
	    /// </summary>
	    private static double[,] tc = new double[MAXDEG + 1, MAXDEG + 1];
	    /// <summary>
	    /// dp holds the derivatives of the Legendre functions with respect to colatitude; dp[0, 0]
	    /// is seeded to zero in geoMagInit and never rewritten.
	    /// </summary>
	    private static double[,] dp = new double[MAXDEG + 1, MAXDEG + 1];
	    /// <summary>
	    /// snorm first holds the Schmidt normalization factors during geoMagInit and is then reused
	    /// by geomg1 for the Legendre function values at the current colatitude; snorm[0, 0] stays
	    /// 1 as the recursion seed.
	    /// </summary>
	    private static double[,] snorm = new double[MAXDEG + 1, MAXDEG + 1];
	    /// <summary>
	    /// sp[m] and cp[m] hold sin(m·lon) and cos(m·lon); index 0 is fixed at 0 and 1.
	    /// </summary>
	    private static double[] sp = new double[MAXDEG + 1];
	    private static double[] cp = new double[MAXDEG + 1];
	    /// <summary>
	    /// fn[n] = n + 1 and fm[n] = n are the radial and longitudinal weights; fm[0] stays 0, so
	    /// order-zero terms add nothing to the east component.
	    /// </summary>
	    private static double[] fn = new double[MAXDEG + 1];
        private static double[] fm = new double[MAXDEG + 1];
	    /// <summary>
	    /// pp carries the order-one Legendre recursion, used only when the position is at a
	    /// geographic pole.
	    /// </summary>
	    private static double[] pp = new double[MAXDEG + 1];
	    /// <summary>
	    /// k[m, n] is the three-term recursion coefficient ((n-1)² - m²) / ((2n-1)(2n-3)), filled
	    /// once in geoMagInit.
	    /// </summary>
	    private static double[,] k = new double[MAXDEG + 1, MAXDEG + 1];
        /// <summary>
        /// Decimal year at which c is valid; geomg1 measures its time offset from it.
        /// </summary>
        private static double epoch;
	    private static int maxord;
	    /// <summary>
	    /// Set to 1 once geoMagInit has run; because all state is static, initialization happens
	    /// once per process, not once per instance.
	    /// </summary>
	    private static int started = 0;

	    /**
	     * <summary>
	     * This is the main method to initialize the model.
         * </summary>
	     */
	    private static void geoMagInit() {

		    int m, n, D3, D1;
		    double D2;

		    // Returns at once after the first run, so the shared tables are built only once.
		    if (started == 1) return;
		    started = 1;

		    maxord = MAXDEG;

		    WMM_DATA[] wmmData = wmmDta2005;
		    // Seeds for the harmonic and Legendre recursions: sin(0·lon) = 0, cos(0·lon) = 1, the
		    // degree-zero function is 1 and its derivative 0.
		    sp[0] = 0.0;
		    cp[0] = 1.0;
		    snorm[0, 0] = 1.0;
		    pp[0] = 1.0;
		    dp[0, 0] = 0.0;

		    c[0, 0] = 0.0;
		    cd[0, 0] = 0.0;

	    	epoch = 2005.0;

            // The table holds one row per (n, m) with 1 ≤ n ≤ 12 and 0 ≤ m ≤ n, which is 2 + 3 + …
            // + 13 = 90 rows; this count is fixed and must change with the table.
            for (int i = 0; i < 90; i++) {
                n = wmmData[i].n;
                m = wmmData[i].m;

                if (m <= n) {
                    c[m, n] = wmmData[i].gnm;
                    cd[m, n] = wmmData[i].dgnm;
                    // Only orders m ≥ 1 write an h term, into the lower triangle at c[n, m - 1];
                    // order-zero rows carry hnm = 0 in the table.
                    if (m != 0) {
                        c[n, m - 1] = wmmData[i].hnm;
                        cd[n, m - 1] = wmmData[i].dhnm;
                    }
                }
            }

		    /* CONVERT SCHMIDT NORMALIZED GAUSS COEFFICIENTS TO UNNORMALIZED */
		    snorm[0,0] = 1.0;


		    for (n = 1; n <= maxord; n++) {
			    // Order-zero factor by recurrence: n = 1 gives 1, n = 2 gives 1·3/2 = 1.5, n = 3
			    // gives 1.5·5/3 = 2.5.
			    snorm[0, n] = snorm[0, n - 1] * (2 * n - 1) / n;
			    // D3 is 2 for the first order m = 1 and 1 afterwards, adding the extra factor of 2
			    // that Schmidt normalization applies to orders above zero.
			    D3 = 2;

			    for (m = 0; m <= n; m++) {
				    // For n = 1 the denominator is (1)(−1) = −1, so k[0, 1] = 0 and k[1, 1] = 1;
				    // the latter is reset to zero after the loops.
				    k[m, n] = (double)(((n - 1) * (n - 1)) - (m * m)) / (double)((2 * n - 1) * (2 * n - 3));
				    if (m > 0) {
					    // Example: n = 2, m = 1 gives D2 = (2·2)/3 = 4/3, so snorm[1, 2] =
					    // 1.5·√(4/3) ≈ 1.732; for n = 1, m = 1, D2 = 2/2 = 1 and snorm[1, 1] = 1.
					    D2 = (double)((n - m + 1) * D3) / (double)(n + m);
					    snorm[m, n] = snorm[m - 1, n] * Math.Sqrt(D2);
					    D3 = 1;
					    // The h coefficient for this (n, m) is scaled by the same factor as g,
					    // turning both from Schmidt-normalized to unnormalized form.
					    c[n, m - 1] = snorm[m, n] * c[n, m - 1];
    					cd[n, m - 1] = snorm[m, n] * cd[n, m - 1];
				    }

				    c[m, n] = snorm[m, n] * c[m, n];
				    cd[m, n] = snorm[m, n] * cd[m, n];
			    }
                fn[n] = (double)(n + 1);
                fm[n] = (double)n;
		    }
		    // Overrides the value 1 that the formula above gives for n = m = 1.
		    k[1, 1] = 0.0;

	    }

	    /**
	     * <summary>The main calculation method, declination is computed based on input values
	     * for lat, lon, hgt, and date.</summary>
	     * <param name="lat">The latitude of the position to determine declination.</param>
	     * <param name="lon">The longitude of the position to determine declination.</param>
	     * <param name="hgt">The height of the position to determine declination.</param>
	     * <param name="month">The month for determining the decimal year.</param>
	     * <param name="day">The day for determining the decimal year.</param>
	     * <param name="year">The year for determining the decimal year.</param>
	     * <returns>The geomagnetic declination, in degrees.</returns>
	     */
	    public double geoMagGetDecRet(double lat, double lon, double hgt, int month, int day, int year) {
		    // Days before the start of each month in a 365-day year, indexed by month 1 to 12;
		    // index 0 is padding, and a month above 12 or below 0 throws IndexOutOfRangeException.
		    int[] cumdays = { 0, 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };
		    // Decimal year with no leap days: month 3, day 15 adds (59 + 15)/365 ≈ 0.203 to year.
		    double time = (cumdays[month] + day) / 365.0 + year;
		    // Must run before geomg1, which reads c, cd, k, fn, fm and maxord filled there.
		    geoMagInit();
		    double dec, dip, ti, gv;
		    // Height goes first, then latitude and longitude in degrees; height is combined with
		    // ellipsoid axes in meters, so it is in meters. Only dec is returned; dip, ti and gv
		    // are dropped.
		    geomg1(hgt, lat, lon, time, out dec, out dip, out ti, out gv);
		    return dec;
	    }

	    /**
	     * <summary>The main variation calculation method, variation is computed based on input values
	     * for lat, lon, hgt, and time.</summary>
         * <param name="alt">The altitude of the position to determine declination.</param>
         * <param name="glat">The latitude of the position to determine declination.</param>
         * <param name="glon">The longitude of the position to determine declination.</param>
         * <param name="time">The decimal year.</param>
         * <param name="dec"> The returned store for declination [degree].East is positive.</param>
	     * <returns>GEO_OK.</returns>
	     */
        private int geomg1(double alt, double glat, double glon, double time,
                  out double dec,
                  out double dip,
                  out double ti,
                  out double gv) {
            int m, n;
    /*
             d                 - declination [deg] {+ E | - W}
             i                 - inclination [deg] {+ D | - U}
             ti                - total intensity [nT]
             gv		   - grid variation [deg] {+ E | - W}
     */
            double alt1,
                    sdec, cdec;
            // c2 = a² − b² and c4 = a⁴ − b⁴ are reused by the geodetic-to-geocentric formulas
            // below.
            double a2, b2, c2, a4, b4, c4; /* on special form of Earth ellipsoid */
            double rlon, rlat, srlon, srlat, crlon, crlat, srlat2, crlat2;
            double q, q1, q2;
            double ct, st;
            double r2, r, d, ca, sa, aor, ar, br, bt, bp, bpp, par, temp1, temp2, parp, bx, by, bz;
            double bh;


            alt1 = alt;

            // Ellipsoid semi-axes in meters; R_REF, the model's reference sphere radius, uses the
            // same unit, so alt must be in meters too.
            double earths_semimajor_axis_in_meters = 6378137.0;
            double earths_semiminor_axis_in_meters = 6356752.3142;

            double WGS84_a = earths_semimajor_axis_in_meters;
            double WGS84_b = earths_semiminor_axis_in_meters;
            double R_REF = 6371200.0;

            a2 = WGS84_a * WGS84_a;
            b2 = WGS84_b * WGS84_b;
            c2 = a2 - b2;
            a4 = a2 * a2;
            b4 = b2 * b2;
            c4 = a4 - b4;

            rlon = glon * DEG_TO_RAD;
            rlat = glat * DEG_TO_RAD;
            srlon = Math.Sin(rlon);
            srlat = Math.Sin(rlat);
            crlon = Math.Cos(rlon);
            crlat = Math.Cos(rlat);
            srlat2 = srlat * srlat;
            crlat2 = crlat * crlat;
            // First longitude harmonic; the higher ones are built from it below.
            sp[1] = srlon;
            cp[1] = crlon;

            // Geodetic to geocentric: ct and st are the cosine and sine of geocentric colatitude,
            // r is the geocentric radius, and ca and sa are used later to rotate the field
            // components back to geodetic axes.
            q = Math.Sqrt(a2 - c2 * srlat2);
            q1 = alt1 * q;
            q2 = ((q1 + a2) / (q1 + b2)) * ((q1 + a2) / (q1 + b2));
            ct = srlat / Math.Sqrt(q2 * crlat2 + srlat2);
            // st is exactly 0 only when ct² is exactly 1; the pole branch below depends on that
            // exact equality.
            st = Math.Sqrt(1.0 - (ct * ct));
            r2 = (alt1 * alt1) + 2.0 * q1 + (a4 - c4 * srlat2) / (q * q);
            r = Math.Sqrt(r2);
            d = Math.Sqrt(a2 * crlat2 + b2 * srlat2);
            ca = (alt1 + d) / r;
            sa = c2 * crlat * srlat / (r * d);

            // Angle addition: sp[2] = sin·cos + cos·sin = sin(2·lon) and cp[2] = cos² − sin² =
            // cos(2·lon); each order uses the previous one.
            for (m = 2; m <= maxord; m++) {
                sp[m] = sp[1] * cp[m - 1] + cp[1] * sp[m - 1];
                cp[m] = cp[1] * cp[m - 1] - sp[1] * sp[m - 1];
            }
            // ar starts at (R_REF/r)² and is multiplied by aor at the top of each degree, so
            // degree n uses (R_REF/r)^(n+2).
            aor = R_REF / r;
            ar = aor * aor;
            // Accumulators for the radial (br), colatitude (bt) and longitude (bp) components,
            // plus bpp for the pole case.
            br = bt = bp = bpp = 0.0;
            for (n = 1; n <= maxord; n++) {
                ar = ar * aor;
                for (m = 0; m <= n; m++) {

                    // The sectoral function (n, n) comes from (n − 1, n − 1); m = 0 never reaches
                    // this branch because n starts at 1.
                    if (n == m) {
                        snorm[m, n] = st * snorm[m - 1, n - 1];
                        dp[m, n] = st * dp[m - 1, n - 1] + ct * snorm[m - 1, n - 1];
                    } else if (n == 1 && m == 0) {
                        snorm[m, n] = ct * snorm[m, n - 1];
                        dp[m, n] = ct * dp[m, n - 1] - st * snorm[m, n - 1];
                    } else if (n > 1 && n != m) {
                        // When m > n − 2, degree n − 2 has no order m, so that entry is zeroed and
                        // drops out of the three-term recursion.
                        if (m > n - 2) {
                            snorm[m, n - 2] = 0.0;
                        }
                        if (m > n - 2) {
                            dp[m, n - 2] = 0.0;
                        }
                        snorm[m, n] = ct * snorm[m, n - 1] - k[m, n] * snorm[m, n - 2];
                        dp[m, n] = ct * dp[m, n - 1] - st * snorm[m, n - 1] - k[m, n] * dp[m, n - 2];
                    }

                    /*
             -------------------------- TIME ADJUST THE GAUSS COEFFICIENTS --------------------------
    */
                    tc[m, n] = c[m, n] + (time - epoch) * cd[m, n];

                    // The h term lives below the diagonal at [n, m − 1] and is moved in time the
                    // same way; for example, with time − epoch = 2.5 and rate 8.0, the (1, 0) g
                    // coefficient −29556.8 becomes −29536.8.
                    if (m != 0) {
                        tc[n, m - 1] = c[n, m - 1] + (time - epoch) * cd[n, m - 1];
                    }

                    /* ---------------------------- ACCUMULATE TERMS OF THE SPHERICAL HARMONIC EXPANSIONS -------------------------- */
                    par = ar * snorm[m, n];
                    // Order zero has no h term and sp[0] = 0, so temp2 is 0 and nothing is added
                    // to the east sum.
                    if (m == 0) {
                        temp1 = tc[m, n] * cp[m];
                        temp2 = tc[m, n] * sp[m];
                    } else {
                        temp1 = tc[m, n] * cp[m] + tc[n, m - 1] * sp[m];
                        temp2 = tc[m, n] * sp[m] - tc[n, m - 1] * cp[m];
                    }
                    // bt uses the colatitude derivative dp, while bp and br use the function value
                    // par weighted by m and by n + 1.
                    bt = bt - ar * temp1 * dp[m, n];
                    bp += (fm[m] * temp2 * par);
                    br += (fn[n] * temp1 * par);

                    /* SPECIAL CASE: NORTH/SOUTH GEOGRAPHIC POLES */
                    if (st == 0.0 && m == 1) {
                        // At a pole, snorm for m = 1 carries a factor st and is zero, so pp
                        // rebuilds the order-one function without it; n = 1 copies pp[0] = 1.
                        if (n == 1) {
                            pp[n] = pp[n - 1];
                        } else {
                            pp[n] = ct * pp[n - 1] - k[m, n] * pp[n - 2];
                        }
                        parp = ar * pp[n];
                        bpp += (fm[m] * temp2 * parp);
                    }

                }

            }
            // Dividing by st at a pole would divide by zero, so the pole sum replaces it.
            if (st == 0.0) {
                bp = bpp;
            } else {
                bp /= st;
            }

            /* ------------------- CONVERT FROM GEOCENTRIC TO GEODETIC COORDINATES --------------------- */
            bx = -bt * ca - br * sa;
            by = bp;
            // bx, by and bz are now north, east and down in geodetic axes after the rotation by ca
            // and sa.
            bz = bt * sa - br * ca;

            /* ------------------------------ COMPUTE DECLINATION (DEC), INCLINATION (DIP) AND TOTAL INTENSITY (TI)  -------------------------- */
            bh = Math.Sqrt((bx * bx) + (by * by));
            // ti = √(bx² + by² + bz²).
            ti = Math.Sqrt((bh * bh) + (bz * bz));
            // Atan2 gives a value in (−180, 180] with east positive: bx = by > 0 gives 45.
            dec = Math.Atan2(by, bx) * RAD_TO_DEG;
            dip = Math.Atan2(bz, bh) * RAD_TO_DEG;
            // −999 marks the grid variation as not computed; it is set only where |latitude| ≥ 55.
            gv = -999.0;
            if (Math.Abs(glat) >= 55.0) {
                // Example: glat 60, glon −30 and dec 10 take the second branch, giving gv = 10 +
                // 30 = 40.
                if (glat > 0.0 && glon >= 0.0) {
                    gv = dec - glon;
                } else if (glat > 0.0 && glon < 0.0) {
                    gv = dec + Math.Abs(glon);
                } else if (glat < 0.0 && glon >= 0.0) {
                    gv = dec + glon;
                } else if (glat < 0.0 && glon < 0.0) {
                    gv = dec - Math.Abs(glon);
                }
                // Wraps into [−180, 180]: a gv of 200 becomes −160.
                if (gv > HALF_CIRCLE) gv = gv - CIRCLE;
                if (gv < -HALF_CIRCLE) gv = gv + CIRCLE;
            }
            // Always returns GEO_OK; no input is rejected.
            return GEO_OK;

        }

        /**
         * Structure matching the coef.txt file containing WMM magnetic constants.
         * <seealso cref="MagneticDeclination"/>
         */
        private struct WMM_DATA {
            /// <summary>Spherical Harmonic n</summary>
            public int n;
            /// <summary>Spherical Harmonic m</summary>
            public int m;
            /// <summary>Gauss coefficient (main field)</summary>
            public double gnm;
            /// <summary>Gauss coefficient (main field)</summary>
            public double hnm;
            /// <summary>Gauss coefficient (secular variation)</summary>
            public double dgnm;
            /// <summary>Gauss coefficient (secular variation)</summary>
            public double dhnm;

            /// <summary>
            /// Stores one table row unchanged; geoMagInit uses n and m as indices and copies the
            /// four values into c and cd.
            /// </summary>
            public WMM_DATA(int n, int m, double gnm, double hnm, double dgnm, double dhnm) {
                this.n = n;
                this.m = m;
                this.gnm = gnm;
                this.hnm = hnm;
                this.dgnm = dgnm;
                this.dhnm = dhnm;
            }
        }
        #endregion
        /// <summary>
        /// Table of constants from the coef.txt file defining the magnetic model.  The latest
        /// constants can be obtained from http://ngdc.noaa.gov/seg/WMM.
        /// </summary>
        private static WMM_DATA[] wmmDta2005 = new WMM_DATA[] {
            // http://ngdc.noaa.gov/geomag/WMM/data/WMM2005/WMM2005COF.zip
            new WMM_DATA(1,  0,     -29556.8,       0.0,       8.0,       0.0),
            new WMM_DATA(1,  1,      -1671.7,    5079.8,      10.6,     -20.9),
            new WMM_DATA(2,  0,      -2340.6,       0.0,     -15.1,       0.0),
            new WMM_DATA(2,  1,       3046.9,   -2594.7,      -7.8,     -23.2),
            new WMM_DATA(2,  2,       1657.0,    -516.7,      -0.8,     -14.6),
            new WMM_DATA(3,  0,       1335.4,       0.0,       0.4,       0.0),
            new WMM_DATA(3,  1,      -2305.1,    -199.9,      -2.6,       5.0),
            new WMM_DATA(3,  2,       1246.7,     269.3,      -1.2,      -7.0),
            new WMM_DATA(3,  3,        674.0,    -524.2,      -6.5,      -0.6),
            new WMM_DATA(4,  0,        919.8,       0.0,      -2.5,       0.0),
            new WMM_DATA(4,  1,        798.1,     281.5,       2.8,       2.2),
            new WMM_DATA(4,  2,        211.3,    -226.0,      -7.0,       1.6),
            new WMM_DATA(4,  3,       -379.4,     145.8,       6.2,       5.8),
            new WMM_DATA(4,  4,        100.0,    -304.7,      -3.8,       0.1),
            new WMM_DATA(5,  0,       -227.4,       0.0,      -2.8,       0.0),
            new WMM_DATA(5,  1,        354.6,      42.4,       0.7,       0.0),
            new WMM_DATA(5,  2,        208.7,     179.8,      -3.2,       1.7),
            new WMM_DATA(5,  3,       -136.5,    -123.0,      -1.1,       2.1),
            new WMM_DATA(5,  4,       -168.3,     -19.5,       0.1,       4.8),
            new WMM_DATA(5,  5,        -14.1,     103.6,      -0.8,      -1.1),
            new WMM_DATA(6,  0,         73.2,       0.0,      -0.7,       0.0),
            new WMM_DATA(6,  1,         69.7,     -20.3,       0.4,      -0.6),
            new WMM_DATA(6,  2,         76.7,      54.7,      -0.3,      -1.9),
            new WMM_DATA(6,  3,       -151.2,      63.6,       2.3,      -0.4),
            new WMM_DATA(6,  4,        -14.9,     -63.4,      -2.1,      -0.5),
            new WMM_DATA(6,  5,         14.6,      -0.1,      -0.6,      -0.3),
            new WMM_DATA(6,  6,        -86.3,      50.4,       1.4,       0.7),
            new WMM_DATA(7,  0,         80.1,       0.0,       0.2,       0.0),
            new WMM_DATA(7,  1,        -74.5,     -61.5,      -0.1,       0.6),
            new WMM_DATA(7,  2,         -1.4,     -22.4,      -0.3,       0.4),
            new WMM_DATA(7,  3,         38.5,       7.2,       1.1,       0.2),
            new WMM_DATA(7,  4,         12.4,      25.4,       0.6,       0.3),
            new WMM_DATA(7,  5,          9.5,      11.0,       0.5,      -0.8),
            new WMM_DATA(7,  6,          5.7,     -26.4,      -0.4,      -0.2),
            new WMM_DATA(7,  7,          1.8,      -5.1,       0.6,       0.1),
            new WMM_DATA(8,  0,         24.9,       0.0,       0.1,       0.0),
            new WMM_DATA(8,  1,          7.7,      11.2,       0.3,      -0.2),
            new WMM_DATA(8,  2,        -11.6,     -21.0,      -0.4,       0.1),
            new WMM_DATA(8,  3,         -6.9,       9.6,       0.3,       0.3),
            new WMM_DATA(8,  4,        -18.2,     -19.8,      -0.3,       0.4),
            new WMM_DATA(8,  5,         10.0,      16.1,       0.2,       0.1),
            new WMM_DATA(8,  6,          9.2,       7.7,       0.4,      -0.2),
            new WMM_DATA(8,  7,        -11.6,     -12.9,      -0.7,       0.4),
            new WMM_DATA(8,  8,         -5.2,      -0.2,       0.4,       0.4),
            new WMM_DATA(9,  0,          5.6,       0.0,       0.0,       0.0),
            new WMM_DATA(9,  1,          9.9,     -20.1,       0.0,       0.0),
            new WMM_DATA(9,  2,          3.5,      12.9,       0.0,       0.0),
            new WMM_DATA(9,  3,         -7.0,      12.6,       0.0,       0.0),
            new WMM_DATA(9,  4,          5.1,      -6.7,       0.0,       0.0),
            new WMM_DATA(9,  5,        -10.8,      -8.1,       0.0,       0.0),
            new WMM_DATA(9,  6,         -1.3,       8.0,       0.0,       0.0),
            new WMM_DATA(9,  7,          8.8,       2.9,       0.0,       0.0),
            new WMM_DATA(9,  8,         -6.7,      -7.9,       0.0,       0.0),
            new WMM_DATA(9,  9,         -9.1,       6.0,       0.0,       0.0),
            new WMM_DATA(10,  0,        -2.3,       0.0,       0.0,       0.0),
            new WMM_DATA(10,  1,        -6.3,       2.4,       0.0,       0.0),
            new WMM_DATA(10,  2,         1.6,       0.2,       0.0,       0.0),
            new WMM_DATA(10,  3,        -2.6,       4.4,       0.0,       0.0),
            new WMM_DATA(10,  4,         0.0,       4.8,       0.0,       0.0),
            new WMM_DATA(10,  5,         3.1,      -6.5,       0.0,       0.0),
            new WMM_DATA(10,  6,         0.4,      -1.1,       0.0,       0.0),
            new WMM_DATA(10,  7,         2.1,      -3.4,       0.0,       0.0),
            new WMM_DATA(10,  8,         3.9,      -0.8,       0.0,       0.0),
            new WMM_DATA(10,  9,        -0.1,      -2.3,       0.0,       0.0),
            new WMM_DATA(10, 10,        -2.3,      -7.9,       0.0,       0.0),
            new WMM_DATA(11,  0,         2.8,       0.0,       0.0,       0.0),
            new WMM_DATA(11,  1,        -1.6,       0.3,       0.0,       0.0),
            new WMM_DATA(11,  2,        -1.7,       1.2,       0.0,       0.0),
            new WMM_DATA(11,  3,         1.7,      -0.8,       0.0,       0.0),
            new WMM_DATA(11,  4,        -0.1,      -2.5,       0.0,       0.0),
            new WMM_DATA(11,  5,         0.1,       0.9,       0.0,       0.0),
            new WMM_DATA(11,  6,        -0.7,      -0.6,       0.0,       0.0),
            new WMM_DATA(11,  7,         0.7,      -2.7,       0.0,       0.0),
            new WMM_DATA(11,  8,         1.8,      -0.9,       0.0,       0.0),
            new WMM_DATA(11,  9,         0.0,      -1.3,       0.0,       0.0),
            new WMM_DATA(11, 10,         1.1,      -2.0,       0.0,       0.0),
            new WMM_DATA(11, 11,         4.1,      -1.2,       0.0,       0.0),
            new WMM_DATA(12,  0,        -2.4,       0.0,       0.0,       0.0),
            new WMM_DATA(12,  1,        -0.4,      -0.4,       0.0,       0.0),
            new WMM_DATA(12,  2,         0.2,       0.3,       0.0,       0.0),
            new WMM_DATA(12,  3,         0.8,       2.4,       0.0,       0.0),
            new WMM_DATA(12,  4,        -0.3,      -2.6,       0.0,       0.0),
            new WMM_DATA(12,  5,         1.1,       0.6,       0.0,       0.0),
            new WMM_DATA(12,  6,        -0.5,       0.3,       0.0,       0.0),
            new WMM_DATA(12,  7,         0.4,       0.0,       0.0,       0.0),
            new WMM_DATA(12,  8,        -0.3,       0.0,       0.0,       0.0),
            new WMM_DATA(12,  9,        -0.3,       0.3,       0.0,       0.0),
            new WMM_DATA(12, 10,        -0.1,      -0.9,       0.0,       0.0),
            new WMM_DATA(12, 11,        -0.3,      -0.4,       0.0,       0.0),
            new WMM_DATA(12, 12,        -0.1,       0.8,       0.0,       0.0)
        };
    }
}
