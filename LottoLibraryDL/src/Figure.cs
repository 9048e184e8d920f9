/*
 * Builds a fixed catalog of named groups of numbers from 1 to 90, each a Figura made from a name
 * and a Numeri built from a list of integers. Every group is an instance field whose initializer
 * runs before the constructor body. The constructor then calls CaricaFigure, which appends all 178
 * fields to one private list in the order they are declared. Callers read that list through
 * ListaFigure. The fields are read nowhere else in the class, so a group reaches callers only
 * after CaricaFigure has added it.
 */
using System.Collections.Generic;
using LottoLibraryDL;
using MSUtilities;

namespace LottoLibraryDL
{
    /// <summary>
    /// Each Figure instance runs its own field initializers, so every instance builds its own set
    /// of Figura objects rather than sharing one set across instances.
    /// </summary>
    public class Figure
    {
        /// <summary>
        /// Hands out the backing list itself, not a copy, so any Add, Remove or reorder done
        /// through it changes what every later reader of this instance sees. After construction it
        /// holds 178 entries, from Pentagono 1 at index 0 to Decina simmetrica 9 at index 177.
        /// </summary>
        public List<Figura> ListaFigure
        {
            get { return _listaFigure; }
        }

        /// <summary>
        /// Created inline so the list already exists when the constructor body calls CaricaFigure.
        /// It starts empty, and CaricaFigure is the only code here that adds to it.
        /// </summary>
        private List<Figura> _listaFigure = new List<Figura>();

        #region Figure
        /// <summary>
        /// Pentagono n holds n, n+18, n+36, n+54 and n+72 for n from 1 to 18, so Pentagono 5 is 5,
        /// 23, 41, 59, 77. The last group ends at 18+72 = 90. The 18 groups therefore split 1 to 90
        /// by remainder modulo 18, and each number falls in exactly one of them.
        /// </summary>
        Figura figuraP1 = new Figura("Pentagono 1", new Numeri(new List<int> { 1, 19, 37, 55, 73}));
        Figura figuraP2 = new Figura("Pentagono 2", new Numeri(new List<int> { 2, 20, 38, 56, 74}));
        Figura figuraP3 = new Figura("Pentagono 3", new Numeri(new List<int> { 3, 21, 39, 57, 75}));
        Figura figuraP4 = new Figura("Pentagono 4", new Numeri(new List<int> { 4, 22, 40, 58, 76}));
        Figura figuraP5 = new Figura("Pentagono 5", new Numeri(new List<int> { 5, 23, 41, 59, 77}));
        Figura figuraP6 = new Figura("Pentagono 6", new Numeri(new List<int> { 6, 24, 42, 60, 78}));
        Figura figuraP7 = new Figura("Pentagono 7", new Numeri(new List<int> { 7, 25, 43, 61, 79}));
        Figura figuraP8 = new Figura("Pentagono 8", new Numeri(new List<int> { 8, 26, 44, 62, 80}));
        Figura figuraP9 = new Figura("Pentagono 9", new Numeri(new List<int> { 9, 27, 45, 63, 81 }));
        Figura figuraP10 = new Figura("Pentagono 10", new Numeri(new List<int> { 10, 28, 46, 64, 82 }));
        Figura figuraP11 = new Figura("Pentagono 11", new Numeri(new List<int> { 11, 29, 47, 65, 83 }));
        Figura figuraP12 = new Figura("Pentagono 12", new Numeri(new List<int> { 12, 30, 48, 66, 84 }));
        Figura figuraP13 = new Figura("Pentagono 13", new Numeri(new List<int> { 13, 31, 49, 67, 85 }));
        Figura figuraP14 = new Figura("Pentagono 14", new Numeri(new List<int> { 14, 32, 50, 68, 86 }));
        Figura figuraP15 = new Figura("Pentagono 15", new Numeri(new List<int> { 15, 33, 51, 69, 87 }));
        Figura figuraP16 = new Figura("Pentagono 16", new Numeri(new List<int> { 16, 34, 52, 70, 88 }));
        Figura figuraP17 = new Figura("Pentagono 17", new Numeri(new List<int> { 17, 35, 53, 71, 89 }));
        Figura figuraP18 = new Figura("Pentagono 18", new Numeri(new List<int> { 18, 36, 54, 72, 90 }));
        
        /// <summary>
        /// Esagono n holds six numbers spaced 15 apart, n through n+75, for n from 1 to 15. Esagono
        /// 4 is 4, 19, 34, 49, 64, 79, and Esagono 15 ends at 90. Together the 15 groups cover 1 to
        /// 90 once each, by remainder modulo 15.
        /// </summary>
        Figura figuraE1 = new Figura("Esagono 1", new Numeri(new List<int> { 1, 16, 31, 46, 61, 76}));
        Figura figuraE2 = new Figura("Esagono 2", new Numeri(new List<int> { 2, 17, 32, 47, 62, 77}));
        Figura figuraE3 = new Figura("Esagono 3", new Numeri(new List<int> { 3, 18, 33, 48, 63, 78}));
        Figura figuraE4 = new Figura("Esagono 4", new Numeri(new List<int> { 4, 19, 34, 49, 64, 79}));
        Figura figuraE5 = new Figura("Esagono 5", new Numeri(new List<int> { 5, 20, 35, 50, 65, 80}));
        Figura figuraE6 = new Figura("Esagono 6", new Numeri(new List<int> { 6, 21, 36, 51, 66, 81}));
        Figura figuraE7 = new Figura("Esagono 7", new Numeri(new List<int> { 7, 22, 37, 52, 67, 82}));
        Figura figuraE8 = new Figura("Esagono 8", new Numeri(new List<int> { 8, 23, 38, 53, 68, 83}));
        Figura figuraE9 = new Figura("Esagono 9", new Numeri(new List<int> { 9, 24, 39, 54, 69, 84}));
        Figura figuraE10 = new Figura("Esagono 10", new Numeri(new List<int> { 10, 25, 40, 55, 70, 85}));
        Figura figuraE11 = new Figura("Esagono 11", new Numeri(new List<int> { 11, 26, 41, 56, 71, 86 }));
        Figura figuraE12 = new Figura("Esagono 12", new Numeri(new List<int> { 12, 27, 42, 57, 72, 87 }));
        Figura figuraE13 = new Figura("Esagono 13", new Numeri(new List<int> { 13, 28, 43, 58, 73, 88 }));
        Figura figuraE14 = new Figura("Esagono 14", new Numeri(new List<int> { 14, 29, 44, 59, 74, 89 }));
        Figura figuraE15 = new Figura("Esagono 15", new Numeri(new List<int> { 15, 30, 45, 60, 75, 90 }));

        /// <summary>
        /// Cadenza k collects the nine numbers from 1 to 90 whose last digit is k. Cadenza 0 is the
        /// multiples of ten from 10 to 90. Cadenza 1 to 9 run k, k+10, up to k+80, so Cadenza 3
        /// ends at 83. Every number from 1 to 90 sits in exactly one Cadenza.
        /// </summary>
        Figura figuraC0 = new Figura("Cadenza 0", new Numeri(new List<int> { 10, 20, 30, 40, 50, 60, 70, 80, 90 }));
        Figura figuraC1 = new Figura("Cadenza 1", new Numeri(new List<int> { 1, 11, 21, 31, 41, 51, 61, 71, 81 }));
        Figura figuraC2 = new Figura("Cadenza 2", new Numeri(new List<int> { 2, 12, 22, 32, 42, 52, 62, 72, 82 }));
        Figura figuraC3 = new Figura("Cadenza 3", new Numeri(new List<int> { 3, 13, 23, 33, 43, 53, 63, 73, 83 }));
        Figura figuraC4 = new Figura("Cadenza 4", new Numeri(new List<int> { 4, 14, 24, 34, 44, 54, 64, 74, 84 }));
        Figura figuraC5 = new Figura("Cadenza 5", new Numeri(new List<int> { 5, 15, 25, 35, 45, 55, 65, 75, 85 }));
        Figura figuraC6 = new Figura("Cadenza 6", new Numeri(new List<int> { 6, 16, 26, 36, 46, 56, 66, 76, 86 }));
        Figura figuraC7 = new Figura("Cadenza 7", new Numeri(new List<int> { 7, 17, 27, 37, 47, 57, 67, 77, 87 }));
        Figura figuraC8 = new Figura("Cadenza 8", new Numeri(new List<int> { 8, 18, 28, 38, 48, 58, 68, 78, 88 }));
        Figura figuraC9 = new Figura("Cadenza 9", new Numeri(new List<int> { 9, 19, 29, 39, 49, 59, 69, 79, 89 }));

        /// <summary>
        /// Figura n holds ten numbers spaced 9 apart, n through n+81, for n from 1 to 9. Figura 9
        /// is the multiples of nine, from 9 to 90. The nine groups split 1 to 90 by remainder
        /// modulo 9.
        /// </summary>
        Figura figuraF1 = new Figura("Figura 1", new Numeri(new List<int> { 1, 10, 19, 28, 37, 46, 55, 64, 73, 82 }));
        Figura figuraF2 = new Figura("Figura 2", new Numeri(new List<int> { 2, 11, 20, 29, 38, 47, 56, 65, 74, 83 }));
        Figura figuraF3 = new Figura("Figura 3", new Numeri(new List<int> { 3, 12, 21, 30, 39, 48, 57, 66, 75, 84 }));
        Figura figuraF4 = new Figura("Figura 4", new Numeri(new List<int> { 4, 13, 22, 31, 40, 49, 58, 67, 76, 85 }));
        Figura figuraF5 = new Figura("Figura 5", new Numeri(new List<int> { 5, 14, 23, 32, 41, 50, 59, 68, 77, 86 }));
        Figura figuraF6 = new Figura("Figura 6", new Numeri(new List<int> { 6, 15, 24, 33, 42, 51, 60, 69, 78, 87 }));
        Figura figuraF7 = new Figura("Figura 7", new Numeri(new List<int> { 7, 16, 25, 34, 43, 52, 61, 70, 79, 88 }));
        Figura figuraF8 = new Figura("Figura 8", new Numeri(new List<int> { 8, 17, 26, 35, 44, 53, 62, 71, 80, 89 }));
        Figura figuraF9 = new Figura("Figura 9", new Numeri(new List<int> { 9, 18, 27, 36, 45, 54, 63, 72, 81, 90 }));
        
        /// <summary>
        /// Radicale n holds n, 10n, 11n and 10n+9, so Radicale 3 is 3, 30, 33, 39. The series runs
        /// only to 8: with n = 9 the same pattern would give 99, which lies above 90.
        /// </summary>
        Figura figuraR1 = new Figura("Radicale 1", new Numeri(new List<int> { 1, 10, 11, 19 }));
        Figura figuraR2 = new Figura("Radicale 2", new Numeri(new List<int> { 2, 20, 22, 29 }));
        Figura figuraR3 = new Figura("Radicale 3", new Numeri(new List<int> { 3, 30, 33, 39 }));
        Figura figuraR4 = new Figura("Radicale 4", new Numeri(new List<int> { 4, 40, 44, 49 }));
        Figura figuraR5 = new Figura("Radicale 5", new Numeri(new List<int> { 5, 50, 55, 59 }));
        Figura figuraR6 = new Figura("Radicale 6", new Numeri(new List<int> { 6, 60, 66, 69 }));
        Figura figuraR7 = new Figura("Radicale 7", new Numeri(new List<int> { 7, 70, 77, 79 }));
        Figura figuraR8 = new Figura("Radicale 8", new Numeri(new List<int> { 8, 80, 88, 89 }));
        
        /// <summary>
        /// Terzina simmetrica n holds n, n+30 and n+60 for n from 1 to 30, so Terzina simmetrica 30
        /// is 30, 60, 90. The 30 groups split 1 to 90 by remainder modulo 30.
        /// </summary>
        Figura figuraT1 = new Figura("Terzina simmetrica 1", new Numeri(new List<int> { 1, 31, 61 }));
        Figura figuraT2 = new Figura("Terzina simmetrica 2", new Numeri(new List<int> { 2, 32, 62 }));
        Figura figuraT3 = new Figura("Terzina simmetrica 3", new Numeri(new List<int> { 3, 33, 63 }));
        Figura figuraT4 = new Figura("Terzina simmetrica 4", new Numeri(new List<int> { 4, 34, 64 }));
        Figura figuraT5 = new Figura("Terzina simmetrica 5", new Numeri(new List<int> { 5, 35, 65 }));
        Figura figuraT6 = new Figura("Terzina simmetrica 6", new Numeri(new List<int> { 6, 36, 66 }));
        Figura figuraT7 = new Figura("Terzina simmetrica 7", new Numeri(new List<int> { 7, 37, 67 }));
        Figura figuraT8 = new Figura("Terzina simmetrica 8", new Numeri(new List<int> { 8, 38, 68 }));
        Figura figuraT9 = new Figura("Terzina simmetrica 9", new Numeri(new List<int> { 9, 39, 69 }));
        Figura figuraT10 = new Figura("Terzina simmetrica 10", new Numeri(new List<int> { 10, 40, 70 }));
        Figura figuraT11 = new Figura("Terzina simmetrica 11", new Numeri(new List<int> { 11, 41, 71 }));
        Figura figuraT12 = new Figura("Terzina simmetrica 12", new Numeri(new List<int> { 12, 42, 72 }));
        Figura figuraT13 = new Figura("Terzina simmetrica 13", new Numeri(new List<int> { 13, 43, 73 }));
        Figura figuraT14 = new Figura("Terzina simmetrica 14", new Numeri(new List<int> { 14, 44, 74 }));
        Figura figuraT15 = new Figura("Terzina simmetrica 15", new Numeri(new List<int> { 15, 45, 75 }));
        Figura figuraT16 = new Figura("Terzina simmetrica 16", new Numeri(new List<int> { 16, 46, 76 }));
        Figura figuraT17 = new Figura("Terzina simmetrica 17", new Numeri(new List<int> { 17, 47, 77 }));
        Figura figuraT18 = new Figura("Terzina simmetrica 18", new Numeri(new List<int> { 18, 48, 78 }));
        Figura figuraT19 = new Figura("Terzina simmetrica 19", new Numeri(new List<int> { 19, 49, 79 }));
        Figura figuraT20 = new Figura("Terzina simmetrica 20", new Numeri(new List<int> { 20, 50, 80 }));
        Figura figuraT21 = new Figura("Terzina simmetrica 21", new Numeri(new List<int> { 21, 51, 81 }));
        Figura figuraT22 = new Figura("Terzina simmetrica 22", new Numeri(new List<int> { 22, 52, 82 }));
        Figura figuraT23 = new Figura("Terzina simmetrica 23", new Numeri(new List<int> { 23, 53, 83 }));
        Figura figuraT24 = new Figura("Terzina simmetrica 24", new Numeri(new List<int> { 24, 54, 84 }));
        Figura figuraT25 = new Figura("Terzina simmetrica 25", new Numeri(new List<int> { 25, 55, 85 }));
        Figura figuraT26 = new Figura("Terzina simmetrica 26", new Numeri(new List<int> { 26, 56, 86 }));
        Figura figuraT27 = new Figura("Terzina simmetrica 27", new Numeri(new List<int> { 27, 57, 87 }));
        Figura figuraT28 = new Figura("Terzina simmetrica 28", new Numeri(new List<int> { 28, 58, 88 }));
        Figura figuraT29 = new Figura("Terzina simmetrica 29", new Numeri(new List<int> { 29, 59, 89 }));
        Figura figuraT30 = new Figura("Terzina simmetrica 30", new Numeri(new List<int> { 30, 60, 90 }));
        
        /// <summary>
        /// Controfigura n starts with eight numbers spaced 11 apart, n through n+77. For n = 1 and
        /// 2 the ninth number keeps the step, giving 89 and 90. From n = 3 on the ninth number is
        /// 11 times (n-2) instead. For Controfigura 5 that is 5, 16, 27, 38, 49, 60, 71, 82, then
        /// 33, since 11 × 3 = 33.
        /// </summary>
        Figura figuraCO1 = new Figura("Controfigura 1", new Numeri(new List<int> { 1, 12, 23, 34, 45, 56, 67, 78, 89 }));
        Figura figuraCO2 = new Figura("Controfigura 2", new Numeri(new List<int> { 2, 13, 24, 35, 46, 57, 68, 79, 90 }));
        Figura figuraCO3 = new Figura("Controfigura 3", new Numeri(new List<int> { 3, 14, 25, 36, 47, 58, 69, 80, 11 }));
        Figura figuraCO4 = new Figura("Controfigura 4", new Numeri(new List<int> { 4, 15, 26, 37, 48, 59, 70, 81, 22 }));
        Figura figuraCO5 = new Figura("Controfigura 5", new Numeri(new List<int> { 5, 16, 27, 38, 49, 60, 71, 82, 33 }));
        Figura figuraCO6 = new Figura("Controfigura 6", new Numeri(new List<int> { 6, 17, 28, 39, 50, 61, 72, 83, 44 }));
        Figura figuraCO7 = new Figura("Controfigura 7", new Numeri(new List<int> { 7, 18, 29, 40, 51, 62, 73, 84, 55 }));
        Figura figuraCO8 = new Figura("Controfigura 8", new Numeri(new List<int> { 8, 19, 30, 41, 52, 63, 74, 85, 66 }));
        Figura figuraCO9 = new Figura("Controfigura 9", new Numeri(new List<int> { 9, 20, 31, 42, 53, 64, 75, 86, 77 }));
        Figura figuraCO10 = new Figura("Controfigura 10", new Numeri(new List<int> { 10, 21, 32, 43, 54, 65, 76, 87, 88 }));

        /// <summary>
        /// Decina naturale k is the run of ten consecutive numbers from 10k-9 to 10k, so Decina
        /// naturale 4 is 31 to 40. The nine runs cover 1 to 90 exactly once.
        /// </summary>
        Figura figuraD1 = new Figura("Decina naturale 1", new Numeri(new List<int> { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }));
        Figura figuraD2 = new Figura("Decina naturale 2", new Numeri(new List<int> { 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 }));
        Figura figuraD3 = new Figura("Decina naturale 3", new Numeri(new List<int> { 21, 22, 23, 24, 25, 26, 27, 28, 29, 30 }));
        Figura figuraD4 = new Figura("Decina naturale 4", new Numeri(new List<int> { 31, 32, 33, 34, 35, 36, 37, 38, 39, 40 }));
        Figura figuraD5 = new Figura("Decina naturale 5", new Numeri(new List<int> { 41, 42, 43, 44, 45, 46, 47, 48, 49, 50 }));
        Figura figuraD6 = new Figura("Decina naturale 6", new Numeri(new List<int> { 51, 52, 53, 54, 55, 56, 57, 58, 59, 60 }));
        Figura figuraD7 = new Figura("Decina naturale 7", new Numeri(new List<int> { 61, 62, 63, 64, 65, 66, 67, 68, 69, 70 }));
        Figura figuraD8 = new Figura("Decina naturale 8", new Numeri(new List<int> { 71, 72, 73, 74, 75, 76, 77, 78, 79, 80 }));
        Figura figuraD9 = new Figura("Decina naturale 9", new Numeri(new List<int> { 81, 82, 83, 84, 85, 86, 87, 88, 89, 90 }));

        /// <summary>
        /// Decina cabalistica k pairs the nine numbers 10k-9 to 10k-1 with the multiple of ten just
        /// below them, 10(k-1). For k = 1 that multiple would be 0, so 90 is used in its place.
        /// Decina cabalistica 3 is 21 to 29 plus 20. These nine groups also cover 1 to 90 exactly
        /// once.
        /// </summary>
        Figura figuraDC1 = new Figura("Decina cabalistica 1", new Numeri(new List<int> { 1, 2, 3, 4, 5, 6, 7, 8, 9, 90 }));
        Figura figuraDC2 = new Figura("Decina cabalistica 2", new Numeri(new List<int> { 11, 12, 13, 14, 15, 16, 17, 18, 19, 10 }));
        Figura figuraDC3 = new Figura("Decina cabalistica 3", new Numeri(new List<int> { 21, 22, 23, 24, 25, 26, 27, 28, 29, 20 }));
        Figura figuraDC4 = new Figura("Decina cabalistica 4", new Numeri(new List<int> { 31, 32, 33, 34, 35, 36, 37, 38, 39, 30 }));
        Figura figuraDC5 = new Figura("Decina cabalistica 5", new Numeri(new List<int> { 41, 42, 43, 44, 45, 46, 47, 48, 49, 40 }));
        Figura figuraDC6 = new Figura("Decina cabalistica 6", new Numeri(new List<int> { 51, 52, 53, 54, 55, 56, 57, 58, 59, 50 }));
        Figura figuraDC7 = new Figura("Decina cabalistica 7", new Numeri(new List<int> { 61, 62, 63, 64, 65, 66, 67, 68, 69, 60 }));
        Figura figuraDC8 = new Figura("Decina cabalistica 8", new Numeri(new List<int> { 71, 72, 73, 74, 75, 76, 77, 78, 79, 70 }));
        Figura figuraDC9 = new Figura("Decina cabalistica 9", new Numeri(new List<int> { 81, 82, 83, 84, 85, 86, 87, 88, 89, 80 }));

        /// <summary>
        /// Cinquina radicale n holds n, 11n, an extra number, 10n and 10n+9. The extra number is 2n
        /// for n up to 4 and 2n-9 from 5 on. For n = 6 that gives 12-9 = 3, so the group is 6, 66,
        /// 3, 60, 69. The trailing comments list the same five numbers in ascending order, while
        /// the list passed to Numeri keeps the order written here.
        /// </summary>
        Figura figuraCR1 = new Figura("Cinquina radicale 1", new Numeri(new List<int> { 1, 11, 2, 10, 19})); // 1-2-10-11-19
        Figura figuraCR2 = new Figura("Cinquina radicale 2", new Numeri(new List<int> { 2, 22, 4, 20, 29 })); // 2-4-20-22-29
        Figura figuraCR3 = new Figura("Cinquina radicale 3", new Numeri(new List<int> { 3, 33, 6, 30, 39 })); // 3-6-30-33-39
        Figura figuraCR4 = new Figura("Cinquina radicale 4", new Numeri(new List<int> { 4, 44, 8, 40, 49 })); // 4-8-40-44-49
        Figura figuraCR5 = new Figura("Cinquina radicale 5", new Numeri(new List<int> { 5, 55, 1, 50, 59 })); // 1-5-50-55-59
        Figura figuraCR6 = new Figura("Cinquina radicale 6", new Numeri(new List<int> { 6, 66, 3, 60, 69 })); // 3-6-60-66-69
        Figura figuraCR7 = new Figura("Cinquina radicale 7", new Numeri(new List<int> { 7, 77, 5, 70, 79 })); // 5-7-70-77-79
        Figura figuraCR8 = new Figura("Cinquina radicale 8", new Numeri(new List<int> { 8, 88, 7, 80, 89 })); // 7-8-80-88-89
        
        /// <summary>
        /// Quartina simmetrica n holds n, 46-n, 45+n and 91-n, so Quartina simmetrica 10 is 10, 36,
        /// 55, 81. Both pairs, n with 91-n and 46-n with 45+n, add up to 91. The series ends at 22:
        /// at n = 23, 46-n would also be 23, and the group would hold 23 twice.
        /// </summary>
        Figura figuraQS1 = new Figura("Quartina simmetrica 1", new Numeri(new List<int> {  1, 45, 46, 90 })); // 1-45-46-90
        Figura figuraQS2 = new Figura("Quartina simmetrica 2", new Numeri(new List<int> { 2, 44, 47, 89 })); // 2-44-47-89
        Figura figuraQS3 = new Figura("Quartina simmetrica 3", new Numeri(new List<int> { 3, 43, 48, 88 })); // 3-43-48-88
        Figura figuraQS4 = new Figura("Quartina simmetrica 4", new Numeri(new List<int> { 4, 42, 49, 87 })); // 4-42-49-87
        Figura figuraQS5 = new Figura("Quartina simmetrica 5", new Numeri(new List<int> { 5, 41, 50, 86 })); // 5-41-50-86
        Figura figuraQS6 = new Figura("Quartina simmetrica 6", new Numeri(new List<int> { 6, 40, 51, 85 })); // 6-40-51-85
        Figura figuraQS7 = new Figura("Quartina simmetrica 7", new Numeri(new List<int> { 7, 39, 52, 84 })); // 7-39-52-84
        Figura figuraQS8 = new Figura("Quartina simmetrica 8", new Numeri(new List<int> { 8, 38, 53, 83 })); // 8-38-53-83
        Figura figuraQS9 = new Figura("Quartina simmetrica 9", new Numeri(new List<int> { 9, 37, 54, 82 })); // 9-37-54-82
        Figura figuraQS10 = new Figura("Quartina simmetrica 10", new Numeri(new List<int> { 10, 36, 55, 81 })); // 10-36-55-81
        Figura figuraQS11 = new Figura("Quartina simmetrica 11", new Numeri(new List<int> { 11, 35, 56, 80 })); // 11-35-56-80
        Figura figuraQS12 = new Figura("Quartina simmetrica 12", new Numeri(new List<int> { 12, 34, 57, 79 })); // 12-34-57-79
        Figura figuraQS13 = new Figura("Quartina simmetrica 13", new Numeri(new List<int> { 13, 33, 58, 78 })); // 13-33-58-78
        Figura figuraQS14 = new Figura("Quartina simmetrica 14", new Numeri(new List<int> { 14, 32, 59, 77 })); // 14-32-59-77
        Figura figuraQS15 = new Figura("Quartina simmetrica 15", new Numeri(new List<int> { 15, 31, 60, 76 })); // 15-31-60-76
        Figura figuraQS16 = new Figura("Quartina simmetrica 16", new Numeri(new List<int> { 16, 30, 61, 75 })); // 16-30-61-75
        Figura figuraQS17 = new Figura("Quartina simmetrica 17", new Numeri(new List<int> { 17, 29, 62, 74 })); // 17-29-62-74
        Figura figuraQS18 = new Figura("Quartina simmetrica 18", new Numeri(new List<int> { 18, 28, 63, 73 })); // 18-28-63-73
        Figura figuraQS19 = new Figura("Quartina simmetrica 19", new Numeri(new List<int> { 19, 27, 64, 72 })); // 19-27-64-72
        Figura figuraQS20 = new Figura("Quartina simmetrica 20", new Numeri(new List<int> { 20, 26, 65, 71 })); // 20-26-65-71
        Figura figuraQS21 = new Figura("Quartina simmetrica 21", new Numeri(new List<int> { 21, 25, 66, 70 })); // 21-25-66-70
        Figura figuraQS22 = new Figura("Quartina simmetrica 22", new Numeri(new List<int> { 22, 24, 67, 69 })); // 22-24-67-69

        /// <summary>
        /// Quartina Fabarri n holds n, 45+n, 45-n and 90-n, written in that order, so Quartina
        /// Fabarri 7 is 7, 52, 38, 83. Here both pairs, n with 90-n and 45+n with 45-n, add up to
        /// 90, not 91 as in the Quartina simmetrica groups. The trailing comments show each set
        /// sorted.
        /// </summary>
        Figura figuraQF1 = new Figura("Quartina Fabarri 1", new Numeri(new List<int> { 1, 46, 44, 89 })); // 1-44-46-89
        Figura figuraQF2 = new Figura("Quartina Fabarri 2", new Numeri(new List<int> { 2, 47, 43, 88 })); // 2-43-47-88
        Figura figuraQF3 = new Figura("Quartina Fabarri 3", new Numeri(new List<int> { 3, 48, 42, 87 })); // 3-42-48-87
        Figura figuraQF4 = new Figura("Quartina Fabarri 4", new Numeri(new List<int> { 4, 49, 41, 86 })); // 4-41-49-86
        Figura figuraQF5 = new Figura("Quartina Fabarri 5", new Numeri(new List<int> { 5, 50, 40, 85 })); // 5-40-50-85
        Figura figuraQF6 = new Figura("Quartina Fabarri 6", new Numeri(new List<int> { 6, 51, 39, 84 })); // 6-39-51-84
        Figura figuraQF7 = new Figura("Quartina Fabarri 7", new Numeri(new List<int> { 7, 52, 38, 83 })); // 7-38-52-83
        Figura figuraQF8 = new Figura("Quartina Fabarri 8", new Numeri(new List<int> { 8, 53, 37, 82 })); // 8-37-53-82
        Figura figuraQF9 = new Figura("Quartina Fabarri 9", new Numeri(new List<int> { 9, 54, 36, 81 })); // 9-36-54-81
        Figura figuraQF10 = new Figura("Quartina Fabarri 10", new Numeri(new List<int> { 10, 55, 35, 80 })); // 10-35-55-80
        Figura figuraQF11 = new Figura("Quartina Fabarri 11", new Numeri(new List<int> { 11, 56, 34, 79 })); // 11-34-56-79
        Figura figuraQF12 = new Figura("Quartina Fabarri 12", new Numeri(new List<int> { 12, 57, 33, 78 })); // 12-33-57-78
        Figura figuraQF13 = new Figura("Quartina Fabarri 13", new Numeri(new List<int> { 13, 58, 32, 77 })); // 13-32-58-77
        Figura figuraQF14 = new Figura("Quartina Fabarri 14", new Numeri(new List<int> { 14, 59, 31, 76 })); // 14-31-59-76
        Figura figuraQF15 = new Figura("Quartina Fabarri 15", new Numeri(new List<int> { 15, 60, 30, 75 })); // 15-30-60-75
        Figura figuraQF16 = new Figura("Quartina Fabarri 16", new Numeri(new List<int> { 16, 61, 29, 74 })); // 16-29-61-74
        Figura figuraQF17 = new Figura("Quartina Fabarri 17", new Numeri(new List<int> { 17, 62, 28, 73 })); // 17-28-62-73
        Figura figuraQF18 = new Figura("Quartina Fabarri 18", new Numeri(new List<int> { 18, 63, 27, 72 })); // 18-27-63-72
        Figura figuraQF19 = new Figura("Quartina Fabarri 19", new Numeri(new List<int> { 19, 64, 26, 71 })); // 19-26-64-71
        Figura figuraQF20 = new Figura("Quartina Fabarri 20", new Numeri(new List<int> { 20, 65, 25, 70 })); // 20-25-65-70
        Figura figuraQF21 = new Figura("Quartina Fabarri 21", new Numeri(new List<int> { 21, 66, 24, 69 })); // 21-24-66-69

        /// <summary>
        /// Each Decina simmetrica is five pairs that each add up to 91. It starts from a = 10k-9
        /// and builds a, a+45, a+66 and a+21, taking 90 off any value above 90. Next come 91 minus
        /// each of those four, in the same order, and last a+2 and 91-(a+2). For k = 4, a = 31
        /// gives 31, 76, 97-90 = 7, 52, then 60, 15, 84, 39, then 33 and 58.
        /// </summary>
        Figura figuraDS1 = new Figura("Decina simmetrica 1", new Numeri(new List<int> { 1, 46, 67, 22, 90, 45, 24, 69, 3, 88 })); // 1-3-22-24-45-46-67-69-88-90
        Figura figuraDS2 = new Figura("Decina simmetrica 2", new Numeri(new List<int> { 11, 56, 77, 32, 80, 35, 14, 59, 13, 78 })); // 11-13-14-32-35-56-59-77-78-80
        Figura figuraDS3 = new Figura("Decina simmetrica 3", new Numeri(new List<int> { 21, 66, 87, 42, 70, 25, 4, 49, 23, 68 })); // 4-21-23-25-42-49-66-68-70-87
        Figura figuraDS4 = new Figura("Decina simmetrica 4", new Numeri(new List<int> { 31, 76, 7, 52, 60, 15, 84, 39, 33, 58 })); // 7-15-31-33-39-52-58-60-76-84
        Figura figuraDS5 = new Figura("Decina simmetrica 5", new Numeri(new List<int> { 41, 86, 17, 62, 50, 5, 74, 29, 43, 48 })); // 5-17-29-41-43-48-50-62-74-86
        Figura figuraDS6 = new Figura("Decina simmetrica 6", new Numeri(new List<int> { 51, 6, 27, 72, 40, 85, 64, 19, 53, 38 })); // 6-19-27-38-40-51-53-64-72-85
        Figura figuraDS7 = new Figura("Decina simmetrica 7", new Numeri(new List<int> { 61, 16, 37, 82, 30, 75, 54, 9, 63, 28 })); // 9-16-28-30-37-54-61-63-75-82
        Figura figuraDS8 = new Figura("Decina simmetrica 8", new Numeri(new List<int> { 71, 26, 47, 2, 20, 65, 44, 89, 73, 18 })); // 2-18-20-26-44-47-65-71-73-89
        Figura figuraDS9 = new Figura("Decina simmetrica 9", new Numeri(new List<int> { 81, 36, 57, 12, 10, 55, 34, 79, 83, 8 })); // 8-10-12-34-36-55-57-79-81-83

        #endregion

        /// <summary>
        /// The field initializers have built every Figura before this body runs, so CaricaFigure
        /// finds all fields set. A new Figure is therefore ready to read with its full list of 178
        /// groups.
        /// </summary>
        public Figure()
        {
            CaricaFigure();
        }

        /// <summary>
        /// Appends with Add and never clears the list, so each call grows it by 178 entries. The
        /// constructor already makes one call. A further call would place every group in the list a
        /// second time, as the same object. The order of these Add calls sets the order callers
        /// see: family by family, in field declaration order.
        /// </summary>
        public void CaricaFigure()
        {
            // The 18 Pentagono groups take indexes 0 to 17.
            _listaFigure.Add(figuraP1);
            _listaFigure.Add(figuraP2);
            _listaFigure.Add(figuraP3);
            _listaFigure.Add(figuraP4);
            _listaFigure.Add(figuraP5);
            _listaFigure.Add(figuraP6);
            _listaFigure.Add(figuraP7);
            _listaFigure.Add(figuraP8);
            _listaFigure.Add(figuraP9);
            _listaFigure.Add(figuraP10);
            _listaFigure.Add(figuraP11);
            _listaFigure.Add(figuraP12);
            _listaFigure.Add(figuraP13);
            _listaFigure.Add(figuraP14);
            _listaFigure.Add(figuraP15);
            _listaFigure.Add(figuraP16);
            _listaFigure.Add(figuraP17);
            _listaFigure.Add(figuraP18);
            
            // The 15 Esagono groups follow at indexes 18 to 32.
            _listaFigure.Add(figuraE1);
            _listaFigure.Add(figuraE2);
            _listaFigure.Add(figuraE3);
            _listaFigure.Add(figuraE4);
            _listaFigure.Add(figuraE5);
            _listaFigure.Add(figuraE6);
            _listaFigure.Add(figuraE7);
            _listaFigure.Add(figuraE8);
            _listaFigure.Add(figuraE9);
            _listaFigure.Add(figuraE10);
            _listaFigure.Add(figuraE11);
            _listaFigure.Add(figuraE12);
            _listaFigure.Add(figuraE13);
            _listaFigure.Add(figuraE14);
            _listaFigure.Add(figuraE15);

            // The Cadenza groups take indexes 33 to 42, with Cadenza 0 first at 33, so Cadenza k
            // sits at 33+k.
            _listaFigure.Add(figuraC0);
            _listaFigure.Add(figuraC1);
            _listaFigure.Add(figuraC2);
            _listaFigure.Add(figuraC3);
            _listaFigure.Add(figuraC4);
            _listaFigure.Add(figuraC5);
            _listaFigure.Add(figuraC6);
            _listaFigure.Add(figuraC7);
            _listaFigure.Add(figuraC8);
            _listaFigure.Add(figuraC9);

            // The nine Figura groups take indexes 43 to 51.
            _listaFigure.Add(figuraF1);
            _listaFigure.Add(figuraF2);
            _listaFigure.Add(figuraF3);
            _listaFigure.Add(figuraF4);
            _listaFigure.Add(figuraF5);
            _listaFigure.Add(figuraF6);
            _listaFigure.Add(figuraF7);
            _listaFigure.Add(figuraF8);
            _listaFigure.Add(figuraF9);

            // The eight Radicale groups take indexes 52 to 59.
            _listaFigure.Add(figuraR1);
            _listaFigure.Add(figuraR2);
            _listaFigure.Add(figuraR3);
            _listaFigure.Add(figuraR4);
            _listaFigure.Add(figuraR5);
            _listaFigure.Add(figuraR6);
            _listaFigure.Add(figuraR7);
            _listaFigure.Add(figuraR8);
            
            // The 30 Terzina simmetrica groups take indexes 60 to 89, so Terzina simmetrica n sits
            // at 59+n.
            _listaFigure.Add(figuraT1);
            _listaFigure.Add(figuraT2);
            _listaFigure.Add(figuraT3);
            _listaFigure.Add(figuraT4);
            _listaFigure.Add(figuraT5);
            _listaFigure.Add(figuraT6);
            _listaFigure.Add(figuraT7);
            _listaFigure.Add(figuraT8);
            _listaFigure.Add(figuraT9);
            _listaFigure.Add(figuraT10);
            _listaFigure.Add(figuraT11);
            _listaFigure.Add(figuraT12);
            _listaFigure.Add(figuraT13);
            _listaFigure.Add(figuraT14);
            _listaFigure.Add(figuraT15);
            _listaFigure.Add(figuraT16);
            _listaFigure.Add(figuraT17);
            _listaFigure.Add(figuraT18);
            _listaFigure.Add(figuraT19);
            _listaFigure.Add(figuraT20);
            _listaFigure.Add(figuraT21);
            _listaFigure.Add(figuraT22);
            _listaFigure.Add(figuraT23);
            _listaFigure.Add(figuraT24);
            _listaFigure.Add(figuraT25);
            _listaFigure.Add(figuraT26);
            _listaFigure.Add(figuraT27);
            _listaFigure.Add(figuraT28);
            _listaFigure.Add(figuraT29);
            _listaFigure.Add(figuraT30);
            
            // The ten Controfigura groups take indexes 90 to 99.
            _listaFigure.Add(figuraCO1);
            _listaFigure.Add(figuraCO2);
            _listaFigure.Add(figuraCO3);
            _listaFigure.Add(figuraCO4);
            _listaFigure.Add(figuraCO5);
            _listaFigure.Add(figuraCO6);
            _listaFigure.Add(figuraCO7);
            _listaFigure.Add(figuraCO8);
            _listaFigure.Add(figuraCO9);
            _listaFigure.Add(figuraCO10);

            // The Decina naturale groups take indexes 100 to 108.
            _listaFigure.Add(figuraD1);
            _listaFigure.Add(figuraD2);
            _listaFigure.Add(figuraD3);
            _listaFigure.Add(figuraD4);
            _listaFigure.Add(figuraD5);
            _listaFigure.Add(figuraD6);
            _listaFigure.Add(figuraD7);
            _listaFigure.Add(figuraD8);
            _listaFigure.Add(figuraD9);

            // The Decina cabalistica groups take indexes 109 to 117.
            _listaFigure.Add(figuraDC1);
            _listaFigure.Add(figuraDC2);
            _listaFigure.Add(figuraDC3);
            _listaFigure.Add(figuraDC4);
            _listaFigure.Add(figuraDC5);
            _listaFigure.Add(figuraDC6);
            _listaFigure.Add(figuraDC7);
            _listaFigure.Add(figuraDC8);
            _listaFigure.Add(figuraDC9);
            
            // The eight Cinquina radicale groups take indexes 118 to 125.
            _listaFigure.Add(figuraCR1);
            _listaFigure.Add(figuraCR2);
            _listaFigure.Add(figuraCR3);
            _listaFigure.Add(figuraCR4);
            _listaFigure.Add(figuraCR5);
            _listaFigure.Add(figuraCR6);
            _listaFigure.Add(figuraCR7);
            _listaFigure.Add(figuraCR8);

            // The 22 Quartina simmetrica groups take indexes 126 to 147.
            _listaFigure.Add(figuraQS1);
            _listaFigure.Add(figuraQS2);
            _listaFigure.Add(figuraQS3);
            _listaFigure.Add(figuraQS4);
            _listaFigure.Add(figuraQS5);
            _listaFigure.Add(figuraQS6);
            _listaFigure.Add(figuraQS7);
            _listaFigure.Add(figuraQS8);
            _listaFigure.Add(figuraQS9);
            _listaFigure.Add(figuraQS10);
            _listaFigure.Add(figuraQS11);
            _listaFigure.Add(figuraQS12);
            _listaFigure.Add(figuraQS13);
            _listaFigure.Add(figuraQS14);
            _listaFigure.Add(figuraQS15);
            _listaFigure.Add(figuraQS16);
            _listaFigure.Add(figuraQS17);
            _listaFigure.Add(figuraQS18);
            _listaFigure.Add(figuraQS19);
            _listaFigure.Add(figuraQS20);
            _listaFigure.Add(figuraQS21);
            _listaFigure.Add(figuraQS22);

            // The 21 Quartina Fabarri groups take indexes 148 to 168.
            _listaFigure.Add(figuraQF1);
            _listaFigure.Add(figuraQF2);
            _listaFigure.Add(figuraQF3);
            _listaFigure.Add(figuraQF4);
            _listaFigure.Add(figuraQF5);
            _listaFigure.Add(figuraQF6);
            _listaFigure.Add(figuraQF7);
            _listaFigure.Add(figuraQF8);
            _listaFigure.Add(figuraQF9);
            _listaFigure.Add(figuraQF10);
            _listaFigure.Add(figuraQF11);
            _listaFigure.Add(figuraQF12);
            _listaFigure.Add(figuraQF13);
            _listaFigure.Add(figuraQF14);
            _listaFigure.Add(figuraQF15);
            _listaFigure.Add(figuraQF16);
            _listaFigure.Add(figuraQF17);
            _listaFigure.Add(figuraQF18);
            _listaFigure.Add(figuraQF19);
            _listaFigure.Add(figuraQF20);
            _listaFigure.Add(figuraQF21);

            // The Decina simmetrica groups come last, at indexes 169 to 177, which brings the list
            // to 178 entries.
            _listaFigure.Add(figuraDS1);
            _listaFigure.Add(figuraDS2);
            _listaFigure.Add(figuraDS3);
            _listaFigure.Add(figuraDS4);
            _listaFigure.Add(figuraDS5);
            _listaFigure.Add(figuraDS6);
            _listaFigure.Add(figuraDS7);
            _listaFigure.Add(figuraDS8);
            _listaFigure.Add(figuraDS9);
        }
    }
}
