namespace VallaRix.FU.Formulas
{
}
