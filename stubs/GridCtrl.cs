// Stand-in for MFC's grid control: the cell types the wizard names.
internal struct CGridCell
{
}

internal struct CGridDefaultCell
{
}
