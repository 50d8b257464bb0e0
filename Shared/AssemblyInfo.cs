// 시험 프로젝트가 내부 클래스(nsLocal.Local 등)를 쓸 수 있게 한다
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MesCommon.Tests")]
