/*
 * Converts between action codes and display names using two five-entry name tables, with a
 * language number choosing the table. An entry's position in a table is its code: GetString reads
 * the entry at an index, and GetType returns the index of the first exact match, cast to
 * ActionType. The static ActionMessage shows a success or failure message box for some action
 * kinds and does not use the tables.
 */
using System;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
	public class MActionType
	{
		/// <summary>
		/// The two tables line up by index, so adding or reordering an entry in one needs the same
		/// change in the other.
		/// </summary>
		private readonly string[] STRCHN = new string[] { "无动作", "新增", "修改", "删除", "查看" };
		private readonly string[] STRENG = new string[] { "NON", "ADD", "EDIT", "DELETE", "LOOK" };
		

		public MActionType( )
		{ }

		public string GetString( int type , int lng )
		{
			// Indexes at or beyond the table length fall back to entry 0; for example, type 7
			// returns the first entry.
			if ( type >= STRCHN.Length )
				type = 0;

			// Only lng 1 selects STRCHN; every other value, including 0, selects STRENG.
			switch ( lng )
			{
				case 1: return STRCHN[ type ];
				default: return STRENG[ type ];
			}
		}

		public string GetString( ActionType type , int lng )
		{
			return GetString( ( int ) type , lng );
		}

		/// <summary>
		/// Returns the instance's own array, not a copy, so a caller that writes into it changes
		/// later lookups on this instance.
		/// </summary>
		public string[] GetString( int lng )
		{
			switch ( lng )
			{
				case 1: return STRCHN;
				default: return STRENG;
			}
		}

		public ActionType GetType( string name , int lng )
		{
			switch ( lng )
			{
				case 1:
					for ( int i = 0 ; i < STRCHN.Length ; i++ )
					{
						if ( STRCHN[ i ].Equals( name ) )
							return ( ActionType ) i;
					}
					// A name that is not in the selected table, including null, yields
					// ActionType.Non.
					return ActionType.Non;

				default:
					for ( int i = 0 ; i < STRENG.Length ; i++ )
					{
						if ( STRENG[ i ].Equals( name ) )
							return ( ActionType ) i;
					}
					return ActionType.Non;
			}
		}

		/// <summary>
		/// Here lng 0 picks the English texts and any other value picks the others, unlike
		/// GetString, where only 1 selects STRCHN; types with no case show nothing.
		/// </summary>
		public static void ActionMessage( ActionType type , bool flag , int lng )
		{
			switch ( type )
			{
				case ActionType.Add:
					if ( flag )
						MessageBox.Show( lng == 0 ? "Add succeed!" : "添加成功!" , lng == 0 ? "Infomation" : "信息" , MessageBoxButtons.OK , MessageBoxIcon.Information );
					else
						MessageBox.Show( lng == 0 ? "Add failed!" : "添加失败!" , lng == 0 ? "Infomation" : "信息" , MessageBoxButtons.OK , MessageBoxIcon.Error );
					break;
				case ActionType.Edit:
					if ( flag )
						MessageBox.Show( lng == 0 ? "Edit succeed!" : "修改成功!" , lng == 0 ? "Infomation" : "信息" , MessageBoxButtons.OK , MessageBoxIcon.Information );
					else
						MessageBox.Show( lng == 0 ? "Edit failed!" : "修改失败!" , lng == 0 ? "Infomation" : "信息" , MessageBoxButtons.OK , MessageBoxIcon.Error );
					break;
				case ActionType.Delete:
					if ( flag )
						MessageBox.Show( lng == 0 ? "Delete succeed!" : "删除成功!" , lng == 0 ? "Infomation" : "信息" , MessageBoxButtons.OK , MessageBoxIcon.Information );
					else
						MessageBox.Show( lng == 0 ? "Delete failed!" : "删除失败!" , lng == 0 ? "Infomation" : "信息" , MessageBoxButtons.OK , MessageBoxIcon.Error );
					break;
				case ActionType.Check:
					if ( flag )
						MessageBox.Show( lng == 0 ? "Check succeed!" : "复核成功!" , lng == 0 ? "Infomation" : "信息" , MessageBoxButtons.OK , MessageBoxIcon.Information );
					else
						MessageBox.Show( lng == 0 ? "Check failed!" : "复核失败!" , lng == 0 ? "Infomation" : "信息" , MessageBoxButtons.OK , MessageBoxIcon.Error );
					break;
				case ActionType.Audit:
					if ( flag )
						MessageBox.Show( lng == 0 ? "Audit succeed!" : "审核成功!" , lng == 0 ? "Infomation" : "信息" , MessageBoxButtons.OK , MessageBoxIcon.Information );
					else
						MessageBox.Show( lng == 0 ? "Audit failed!" : "审核失败!" , lng == 0 ? "Infomation" : "信息" , MessageBoxButtons.OK , MessageBoxIcon.Error );
					break;
			}
		}
	}
}
