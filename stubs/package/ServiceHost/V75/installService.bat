#!/usr/bin/env bash
# Stand-in for running a Windows batch file (cmd.exe, and the appcmd, sc and icacls the platform's
# scripts call): laid in place of each .bat the tool runs (see README). Prints the name of the
# script it stands for and each argument it was given in quotes (and appends that line to $BAT_LOG
# when set).
line="${0##*/}$(printf ' "%s"' "$@")"
echo "$line"
[ -z "${BAT_LOG:-}" ] || echo "$line" >>"$BAT_LOG"
