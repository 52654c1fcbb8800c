#!/bin/sh
# Stand-in for the add-on programs the main window and the bank screens start by bare name
# (remote-support tools, bulk SMS, Excel transfer, stock count, risk limit, due-date tracking,
# agenda, N11, virtual POS, staff tracking, backup). The build copies this one file next to
# Muhasebe.exe under each of those names (Muhasebe.csproj). It only records that it was started:
# one line (time, its own name, its arguments) appended to EkModuller.log in the working directory.
# As the virtual POS it answers on standard output as a failed charge ("0#reason"): no payment is taken.
printf '%s\t%s\t%s\n' "$(date '+%Y-%m-%d %H:%M:%S')" "$(basename "$0")" "$*" >> EkModuller.log
case "$(basename "$0")" in
  *"Sanal Pos"*) printf '0#Sanal POS yok, ödeme alınmadı. ' ;;
esac
exit 0
