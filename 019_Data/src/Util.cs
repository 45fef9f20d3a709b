/*
 * Sets every DateTime column of a DataTable, or of each table in a DataSet, to
 * DataSetDateTime.Unspecified. The object is changed in place, and the same instance is returned
 * so calls can be chained. Both public methods hand each table to CorreLinhas, which walks the
 * columns.
 */
using System.Data;

/// <summary>
/// Arquivo para ajustes nos metodos principais
/// </summary>
public static class Util
{
	#region Ajusta Dt/Ds
	/// <summary>
	/// Efetua o ajuste necessário em DataTable
	/// </summary>
	/// <typeparam name="T">Deve ser um DataTable</typeparam>
	/// <param name="pDataTable">DataTable que receberá os ajustes.</param>
	/// <returns>Retorna o DataTable ajustado.</returns>
	public static T AjustaDT<T>(T pDataTable) where T : System.Data.DataTable
	{
		// A table with no rows is returned untouched, and its DateTime columns keep their current
		// mode.
		if (pDataTable.Rows.Count > 0)
		{
			CorreLinhas<T>(pDataTable);
		}
		return pDataTable;
	}

	/// <summary>
	/// Efetua o ajuste necessário em DataSet
	/// </summary>
	/// <typeparam name="S">Deve ser um DataSet</typeparam>
	/// <param name="pDataSet">DataSet que receberá os ajustes.</param>
	/// <returns>Retorna o DataSet ajustado.</returns>
	public static S AjustaDS<S>(S pDataSet) where S : System.Data.DataSet
	{
		// executa o ajuste em cada uma das Tabelas do DataSet
		foreach (DataTable item in pDataSet.Tables)
		{
			// Unlike AjustaDT, there is no row-count check here, so every table is adjusted, empty
			// or not.
			CorreLinhas<DataTable>(item);
		}
		return pDataSet;
	}

	/// <summary>
	/// Ajusta os DateTimeMode para não dar problema na hora de passar pelo seriliazer.
	/// </summary>
	private static void CorreLinhas<D>(D pDataTable)
	{
		// ajusta os DateTimeMode para não dar problema na hora de passar pelo seriliazer
		foreach (DataColumn coluna in (pDataTable as DataTable).Columns)
		{
			// A column is written only when its mode differs, so columns that are already
			// Unspecified are left alone.
			if (coluna.DataType == typeof(System.DateTime) && coluna.DateTimeMode != DataSetDateTime.Unspecified)
			{
				coluna.DateTimeMode = DataSetDateTime.Unspecified;
			}
		}
	}
	#endregion Ajusta Dt/Ds
}
