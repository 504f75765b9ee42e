namespace CalmeVik.GBMMS.StatisticalReport.Medicine
{
}
