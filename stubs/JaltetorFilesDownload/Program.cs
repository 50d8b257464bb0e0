// 대역(stand-in): 현장 단말 프로그램이 새 버전을 받을 때 실행하는 파일 내려받기 프로그램
// JaltetorFilesDownload.exe (저장소에 없음)를 대신한다. 내려받지는 않고, 받은 인자(실행 파일, 파일 목록 이름^D버전^D식별자^F...,
// 서버IP^D포트^D, ini 이름)를 자기 폴더의 JaltetorFilesDownload.args.txt 에 한 줄에 하나씩 적는다 (제어문자는 ^D/^F 로).
using System;
using System.IO;

namespace JaltetorFilesDownload
{
    static class Program
    {
        static int Main(string[] args)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JaltetorFilesDownload.args.txt");
            string[] lines = new string[args.Length];
            for (int i = 0; i < args.Length; i++)
                lines[i] = args[i].Replace("\u0004", "^D").Replace("\u0006", "^F");
            File.WriteAllLines(path, lines);
            return 0;
        }
    }
}
